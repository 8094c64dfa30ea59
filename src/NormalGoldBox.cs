/*
 * Gold box trading 100 cash for 5000 coins. Only when HasEnoughCash passes are the price deducted
 * and the reward added, returning true; otherwise it returns false.
 */
using UnityEngine;
public class NormalGoldBox : GoldBox {
    public NormalGoldBox()
    {
        price = 100;
        reward = 5000;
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
