/*
 * Abstract core box holding a grade, a price and two rolls: a core index and a per-grade count.
 * CoreTypeCount sizes the index bands.
 */
using UnityEngine;
public abstract class CoreBox
{
    public enum BoxGrade
    {
        Normal, Premium, Play
    }
    public enum CoreTypeCount
    {
        Normal = 12, Epic = 10, Legend = 6
    }

    public BoxGrade boxType;
    public int chance;
    public string name;
    public int price;

    public abstract int DoGetCha();
    public abstract int GetCoreCount(Core.Grade grade);
}
