/*
 * Crystal box whose Buy passes 1400 to MoneyManager.PlusFullCash.
 */
using UnityEngine;
public class EpicCrystalBox : CrystalBox
{
    public EpicCrystalBox()
    {
    }
    public override void Buy()
    {
        MoneyManager.instance.PlusFullCash(1400);
    }
}
