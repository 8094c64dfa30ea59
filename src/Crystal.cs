/*
 * On pickup, plays the crystal animation and sound and adds 3 through PlusFullCash.
 */
using UnityEngine;

public class Crystal : Coin
{
    protected override void EarnMoney()
    {
        MoneyGetAnimManager.instance.DoGetCrystalAnim();
        MoneyManager.instance.PlusFullCash(3);
        EsmPlayer.instance.DoGetCrystalSound();
    }
}
