/*
 * Free Play-grade core box with chance 1. DoGetCha uses cumulative 50/49/1 ratios to choose the
 * Normal, Epic or Legend index band, then a random core index inside it.
 */
using UnityEngine;
public class CorePlayBox : CoreBox {
    public enum Ratio
    {
        Normal = 50, Epic = 49, Legend = 1
    }
    public CorePlayBox()
    {
        boxType = BoxGrade.Play;
        chance = 1;
        price = 0;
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
        // Grade is ignored and the count grows with stage. Stage 120 gives Range(1, 4), so 1–3,
        // and stages below 50 always give 1.
        return Random.Range(1, 2 + StageManager.instance.GetStage() / 50);
    }
}
