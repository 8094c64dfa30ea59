/// <summary>
/// Rare-grade push aircraft HATHAWAY: level 0, none owned, maxCount 1, two slots, push level and
/// per-level rise both 8.
/// </summary>
public class EpicPushTypeAircraft : Aircraft
{
    public EpicPushTypeAircraft()
    {
        grade = Aircraft.Grade.Rare;
        type = Aircraft.Type.Push;
        lv = 0;
        count = 0;
        maxCount = 1 + lv;
        attackSpeedLvRiseValue = 0;
        pushLvRiseValue = 8;
        damageLvRiseValue = 0;
        name = "HATHAWAY";
        slotCount = 2;
        attackSpeedLv = 0;
        pushLv = 8;
        damageLv = 0;
    }
}
