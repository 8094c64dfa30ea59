/// <summary>
/// Normal-grade attack-speed aircraft MAJESTIC: level 0, none owned, maxCount 1, one slot,
/// attack-speed level and per-level rise both 1.
/// </summary>
public class NormalAttackSpeedTypeAircraft : Aircraft
{
    public NormalAttackSpeedTypeAircraft()
    {
        grade = Aircraft.Grade.Normal;
        type = Aircraft.Type.AttackSpeed;
        lv = 0;
        count = 0;
        maxCount = 1 + lv;
        attackSpeedLvRiseValue = 1;
        pushLvRiseValue = 0;
        damageLvRiseValue = 0;
        name = "MAJESTIC";
        slotCount = 1;
        attackSpeedLv = 1;
        pushLv = 0;
        damageLv = 0;
    }
}
