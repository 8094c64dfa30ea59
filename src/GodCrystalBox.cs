/*
 * Crystal box whose Buy passes 8000 to MoneyManager.PlusFullCash.
 */
using UnityEngine;
public class GodCrystalBox : CrystalBox
{
    public GodCrystalBox()
    {
    }
    public override void Buy()
    {
        MoneyManager.instance.PlusFullCash(8000);
    }
}
