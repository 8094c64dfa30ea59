/// <summary>
/// Normal-grade push aircraft NAUTILUS: level 0, none owned, maxCount 1, one slot, push level and
/// per-level rise both 4.
/// </summary>
public class NormalPushTypeAircraft : Aircraft
{
    public NormalPushTypeAircraft()
    {
        grade = Aircraft.Grade.Normal;
        type = Aircraft.Type.Push;
        lv = 0;
        count = 0;
        maxCount = 1 + lv;
        attackSpeedLvRiseValue = 0;
        pushLvRiseValue = 4;
        damageLvRiseValue = 0;
        name = "NAUTILUS";
        slotCount = 1;
        attackSpeedLv = 0;
        pushLv = 4;
        damageLv = 0;
    }
}
