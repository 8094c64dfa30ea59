/// <summary>
/// Unique-grade damage aircraft EXCALIBUR: level 0, none owned, maxCount 1, three slots, damage
/// level and per-level rise both 12.
/// </summary>
public class UniqueDamageTypeAircraft : Aircraft
{
    public UniqueDamageTypeAircraft()
    {
        grade = Aircraft.Grade.Unique;
        type = Aircraft.Type.Damage;
        lv = 0;
        count = 0;
        maxCount = 1 + lv;
        attackSpeedLvRiseValue = 0;
        pushLvRiseValue = 0;
        damageLvRiseValue = 12;
        name = "EXCALIBUR";
        slotCount = 3;
        attackSpeedLv = 0;
        pushLv = 0;
        damageLv = 12;
    }
}
