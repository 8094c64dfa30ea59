/// <summary>
/// Unique-grade attack-speed aircraft EXCELSIOR: level 0, none owned, maxCount 1, three slots,
/// attack-speed level and per-level rise both 3.
/// </summary>
public class UniqueAttackSpeedTypeAircraft : Aircraft
{
    public UniqueAttackSpeedTypeAircraft()
    {
        grade = Aircraft.Grade.Unique;
        type = Aircraft.Type.AttackSpeed;
        lv = 0;
        count = 0;
        maxCount = 1 + lv;
        attackSpeedLvRiseValue = 3;
        pushLvRiseValue = 0;
        damageLvRiseValue = 0;
        name = "EXCELSIOR";
        slotCount = 3;
        attackSpeedLv = 3;
        pushLv = 0;
        damageLv = 0;
    }
}
