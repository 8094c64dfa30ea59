/*
 * Aircraft box priced 300. DoGetCha picks a band from 30/50/15/5 ratios and one of three types,
 * while DoLegendGetCha goes straight to the top band.
 */
using UnityEngine;
public class SpaceCraftBox{
    public enum GetChaRatio
    {
        Normal = 30, Epic = 50, Unique = 15, Legend = 5
    }
    public string name = "Crystal AIRPLANE BOX";
    public int price = 300;

    public SpaceCraftBox()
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
        else
        {
            cha = 3;
        }

        // The result is 1–12. A roll of 90 falls in band 2, so with type 1 it gives 1 + 6 + 1 = 8.
        return 1 + cha * 3 + type;
    }

    public int DoLegendGetCha()
    {
        int type = Random.Range(0, 3);

        // Returns 10–12, the same range as band 3 of DoGetCha.
        return 10 + type;
    }
}
