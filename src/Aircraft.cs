/*
 * Plain data record for an aircraft: grade, stat type, level, owned and maximum counts, slots, and
 * per-stat levels with per-level rises, all filled in by subclass constructors.
 */
using UnityEngine;
using UnityEngine.UI;
public abstract class Aircraft
{
    public enum Grade
    {
        Normal, Rare, Unique, Legend, God
    }
    public enum Type
    {
        AttackSpeed, Damage, Push
    }

    public Grade grade;
    public Type type;
    public int lv;
    public int count;
    public int maxCount;
    public string name;
    public int slotCount;

    public int attackSpeedLvRiseValue;
    public int pushLvRiseValue;
    public int damageLvRiseValue;

    public int attackSpeedLv;
    public int pushLv;
    public int damageLv;
}
