/// <summary>
/// Unique-grade push aircraft LIVING STONE: level 0, none owned, maxCount 1, three slots, push
/// level and per-level rise both 12.
/// </summary>
public class UniquePushTypeAircraft : Aircraft
{
    public UniquePushTypeAircraft()
    {
        grade = Aircraft.Grade.Unique;
        type = Aircraft.Type.Push;
        lv = 0;
        count = 0;
        maxCount = 1 + lv;
        attackSpeedLvRiseValue = 0;
        pushLvRiseValue = 12;
        damageLvRiseValue = 0;
        name = "LIVING STONE";
        slotCount = 3;
        attackSpeedLv = 0;
        pushLv = 12;
        damageLv = 0;
    }
}
