/*
 * Crystal box whose Buy passes 4500 to MoneyManager.PlusFullCash.
 */
using UnityEngine;
public class LegendCrystalBox : CrystalBox
{
    public LegendCrystalBox()
    {
    }
    public override void Buy()
    {
        MoneyManager.instance.PlusFullCash(4500);
    }
}
