/// <summary>
/// Legend-grade attack-speed aircraft GALAXY: level 0, none owned, maxCount 1, four slots,
/// attack-speed level and per-level rise both 6.
/// </summary>
public class LegendAttackSpeedTypeAircraft : Aircraft
{
    public LegendAttackSpeedTypeAircraft()
    {
        grade = Aircraft.Grade.Legend;
        type = Aircraft.Type.AttackSpeed;
        lv = 0;
        count = 0;
        maxCount = 1 + lv;
        attackSpeedLvRiseValue = 6;
        pushLvRiseValue = 0;
        damageLvRiseValue = 0;
        name = "GALAXY";
        slotCount = 4;
        attackSpeedLv = 6;
        pushLv = 0;
        damageLv = 0;
    }
}
