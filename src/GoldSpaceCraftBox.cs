/*
 * Aircraft box bought with gold. GetPrice is 5000 per count, and DoGetCha rolls a grade band from
 * 67/30/3 ratios plus one of three types.
 */
using UnityEngine;
public class GoldSpaceCraftBox {
    public enum GetChaRatio
    {
        Normal = 67, Epic = 30, Unique = 3
    }
    public string name = "Gold AIRPLANE BOX";
    int price = 5000;
    public int count = 1;

    public GoldSpaceCraftBox()
    {

    }

    public int DoGetCha()
    {
        int chance = Random.Range(0, 100);

        int check = (int)GetChaRatio.Normal;
        int cha = 0;

        int type = Random.Range(0, 3);

        if (chance < check)
        {
            cha = 0;
        }
        else if (chance < (check += (int)GetChaRatio.Epic))
        {
            cha = 1;
        }
        else if (chance < (check += (int)GetChaRatio.Unique))
        {
            cha = 2;
        }

        // The result is 1–9. A roll of 80 is Epic (cha 1), and with type 2 it gives 1 + 3 + 2 = 6.
        return 1 + cha * 3 + type;
    }
    public int GetPrice()
    {
        return price * count;
    }
}
