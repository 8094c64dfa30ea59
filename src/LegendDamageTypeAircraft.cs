/// <summary>
/// Legend-grade damage aircraft DESTROYER: level 0, none owned, maxCount 1, four slots, damage
/// level and per-level rise both 24.
/// </summary>
public class LegendDamageTypeAircraft : Aircraft
{
    public LegendDamageTypeAircraft()
    {
        grade = Aircraft.Grade.Legend;
        type = Aircraft.Type.Damage;
        lv = 0;
        count = 0;
        maxCount = 1 + lv;
        attackSpeedLvRiseValue = 0;
        pushLvRiseValue = 0;
        damageLvRiseValue = 24;
        name = "DESTROYER";
        slotCount = 4;
        attackSpeedLv = 0;
        pushLv = 0;
        damageLv = 24;
    }
}
