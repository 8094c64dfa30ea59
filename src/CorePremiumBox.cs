/*
 * Premium core box priced 100 with chance 2. DoGetCha draws 0–99 against cumulative 55/40/5
 * ratios, then a random index in the matching band: 0–11, 12–21 or 22–27.
 */
using UnityEngine;
public class CorePremiumBox : CoreBox {
    public enum Ratio
    {
        Normal = 55, Epic = 40, Legend = 5
    }
    public CorePremiumBox()
    {
        boxType = BoxGrade.Premium;
        chance = 2;
        price = 100;
    }

    public override int DoGetCha()
    {
        int chance = Random.Range(0, 100);

        int coreType = 0;
        int check = (int)Ratio.Normal;

        if (chance < check)
        {
            coreType = Random.Range(0, (int)CoreTypeCount.Normal);
        }
        else if (chance < (check += (int)Ratio.Epic))
        {
            coreType = Random.Range((int)CoreTypeCount.Normal, (int)CoreTypeCount.Normal + (int)CoreTypeCount.Epic);
        }
        else if (chance < (check += (int)Ratio.Legend))
        {
            coreType = Random.Range((int)CoreTypeCount.Normal + (int)CoreTypeCount.Epic, (int)CoreTypeCount.Normal + (int)CoreTypeCount.Epic + (int)CoreTypeCount.Legend);
        }

        return coreType;
    }

    public override int GetCoreCount(Core.Grade grade)
    {
        if (grade == Core.Grade.Normal)
        {
            return Random.Range(10, 21);
        }
        else if (grade == Core.Grade.Special)
        {
            return Random.Range(10, 21);
        }
        else
        {
            // The upper bound is exclusive: other grades get 2–5, while Normal and Special get
            // 10–20.
            return Random.Range(2, 6);
        }
    }
}
