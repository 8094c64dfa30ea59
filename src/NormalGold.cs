/*
 * On pickup, plays the gold animation and sound and adds (150 + stage × 15) / 10 coins to
 * currentCoin and PlusFullCoin; at stage 4 that is 21.
 */
using UnityEngine;

public class NormalGold : Coin
{
    protected override void EarnMoney()
    {
        MoneyGetAnimManager.instance.DoGetNormalGoldAnim();

        MoneyManager.instance.currentCoin += (150 + StageManager.instance.GetStage() * 15) / 10;
        MoneyManager.instance.PlusFullCoin((150 + StageManager.instance.GetStage() * 15) / 10);
        EsmPlayer.instance.DoGetGoldSound();
    }
}
