/*
 * Gold box trading 1000 cash for 65000 coins. Only when HasEnoughCash passes are the price
 * deducted and the reward added, returning true; otherwise it returns false.
 */
using UnityEngine;
public class GodGoldBox : GoldBox {
    public GodGoldBox()
    {
        price = 1000;
        reward = 65000;
    }

    public override bool GetReward()
    {
        if (MoneyManager.instance.HasEnoughCash(price))
        {
            MoneyManager.instance.PlusFullCash(-price);
            MoneyManager.instance.PlusFullCoin(reward);
            return true;
        }
        else
            return false;
    }
}
