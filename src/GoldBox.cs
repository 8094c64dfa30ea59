/*
 * Abstract box holding a price, a reward and a GetReward override.
 */
using UnityEngine;
public abstract class GoldBox
{
    public int price;
    public int reward;

    public abstract bool GetReward();
}
