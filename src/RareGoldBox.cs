/*
 * Gold box trading 500 cash for 30000 coins. Only when HasEnoughCash passes are the price deducted
 * and the reward added, returning true; otherwise it returns false.
 */
using UnityEngine;
public class RareGoldBox : GoldBox {
    public RareGoldBox()
    {
        price = 500;
        reward = 30000;
    }
    public override bool GetReward()
    {
        if(MoneyManager.instance.HasEnoughCash(price))
        {
            MoneyManager.instance.PlusFullCash(-price);
            MoneyManager.instance.PlusFullCoin(reward);
            return true;
        }
        else
            return false;
    }
}
