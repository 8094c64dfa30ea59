/*
 * Normal-grade core box priced 10000 with chance 11. DoGetCha rolls 0–99 against cumulative
 * 69/30/1 ratios to pick a band. It then picks an index inside that band: 0–11 Normal, 12–21 Epic,
 * 22–27 Legend.
 */
using UnityEngine;
public class CoreMultiNormalBox : CoreBox {
    public enum Ratio
    {
        Normal = 69,Epic = 30, Legend = 1
    }

    public CoreMultiNormalBox()
    {
        boxType = BoxGrade.Normal;
        chance = 11;
        price = 10000;
    }

    public override int DoGetCha()
    {

        int chance = Random.Range(0, 100);

        int coreType = 0;
        int check = (int)Ratio.Normal;

        if(chance < check)
        {
            coreType = Random.Range(0, (int)CoreTypeCount.Normal);
        }
        else if(chance < ( check += (int)Ratio.Epic ))
        {
            coreType = Random.Range((int)CoreTypeCount.Normal, (int)CoreTypeCount.Normal + (int)CoreTypeCount.Epic);
        }
        else if(chance < ( check += (int)Ratio.Legend ))
        {
            coreType = Random.Range((int)CoreTypeCount.Normal + (int)CoreTypeCount.Epic, (int)CoreTypeCount.Normal + (int)CoreTypeCount.Epic + (int)CoreTypeCount.Legend);
        }

        return coreType;
    }

    public override int GetCoreCount(Core.Grade grade)
    {
        if(grade == Core.Grade.Normal)
        {
            return Random.Range(2, 11);
        }
        else if (grade == Core.Grade.Special)
        {
            return Random.Range(2, 11);
        }
        else
        {
            // Integer Random.Range excludes its upper bound, so this gives 1 or 2; the branches
            // above give 2–10.
            return Random.Range(1, 3);
        }
    }
}
