/// <summary>
/// Legend-grade push aircraft YAMATO: level 0, none owned, maxCount 1, four slots, push level and
/// per-level rise both 24.
/// </summary>
public class LegendPushTypeAircraft : Aircraft
{
    public LegendPushTypeAircraft()
    {
        grade = Aircraft.Grade.Legend;
        type = Aircraft.Type.Push;
        lv = 0;
        count = 0;
        maxCount = 1 + lv;
        attackSpeedLvRiseValue = 0;
        pushLvRiseValue = 24;
        damageLvRiseValue = 0;
        name = "YAMATO";
        slotCount = 4;
        attackSpeedLv = 0;
        pushLv = 24;
        damageLv = 0;
    }
}
