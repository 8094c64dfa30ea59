/*
 * On pickup, plays the premium gold animation and gold sound and adds (150 + stage × 15) / 5 coins
 * to both totals; at stage 4 that is 42.
 */
using UnityEngine;

public class PremiumGold : Coin
{
    protected override void EarnMoney()
    {
        MoneyGetAnimManager.instance.DoGetPremiumGoldAnim();

        MoneyManager.instance.currentCoin += (150 + StageManager.instance.GetStage() * 15) / 5;
        MoneyManager.instance.PlusFullCoin((150 + StageManager.instance.GetStage() * 15) / 5);
        EsmPlayer.instance.DoGetGoldSound();
    }
}
