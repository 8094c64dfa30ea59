/*
 * Crystal box whose Buy passes 650 to MoneyManager.PlusFullCash.
 */
using UnityEngine;
public class RareCrystalBox : CrystalBox
{
    public RareCrystalBox()
    {
    }
    public override void Buy()
    {
        MoneyManager.instance.PlusFullCash(650);
    }
}
