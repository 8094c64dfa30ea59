/// <summary>
/// Normal-grade damage aircraft LENTREE: level 0, none owned, maxCount 1, one slot, damage level
/// and per-level rise both 4.
/// </summary>
public class NormalDamageTypeAircraft : Aircraft
{
    public NormalDamageTypeAircraft()
    {
        grade = Aircraft.Grade.Normal;
        type = Aircraft.Type.Damage;
        lv = 0;
        count = 0;
        maxCount = 1 + lv;
        attackSpeedLvRiseValue = 0;
        pushLvRiseValue = 0;
        damageLvRiseValue = 4;
        name = "LENTREE";
        slotCount = 1;
        attackSpeedLv = 0;
        pushLv = 0;
        damageLv = 4;
    }
}
