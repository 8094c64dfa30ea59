/*
 * Crystal box whose Buy passes 120 to MoneyManager.PlusFullCash.
 */
using UnityEngine;
public class NormalCrystalBox : CrystalBox
{
    public NormalCrystalBox()
    {
    }
    public override void Buy()
    {
        MoneyManager.instance.PlusFullCash(120);
    }
}
