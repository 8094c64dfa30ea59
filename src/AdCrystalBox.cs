/*
 * Crystal box whose Buy passes 10 to MoneyManager.PlusFullCash.
 */
using UnityEngine;
public class AdCrystalBox : CrystalBox
{
    public AdCrystalBox()
    {
    }
    public override void Buy()
    {
        MoneyManager.instance.PlusFullCash(10);
    }
}
