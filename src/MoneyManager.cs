/*
 * Holds three public int totals and registers itself as the static instance on Awake. The Plus
 * methods add without any bound, and nothing here changes currentCoin.
 */
using UnityEngine;

public class MoneyManager : MonoBehaviour
{
    public static MoneyManager instance;

    public int fullCash;
    public int fullCoin;
    public int currentCoin;

    private void Awake()
    {
        instance = this;
    }

    public void PlusFullCash(int value)
    {
        fullCash += value;
    }

    public void PlusFullCoin(int value)
    {
        fullCoin += value;
    }

    public bool HasEnoughCash(int value)
    {
        return fullCash >= value;
    }
}
