/// <summary>
/// Rare-grade attack-speed aircraft EXETER: level 0, none owned, maxCount 1, two slots,
/// attack-speed level and per-level rise both 2.
/// </summary>
public class EpicAttackSpeedTypeAircraft : Aircraft
{
    public EpicAttackSpeedTypeAircraft()
    {
        grade = Aircraft.Grade.Rare;
        type = Aircraft.Type.AttackSpeed;
        lv = 0;
        count = 0;
        maxCount = 1 + lv;
        attackSpeedLvRiseValue = 2;
        pushLvRiseValue = 0;
        damageLvRiseValue = 0;
        name = "EXETER";
        slotCount = 2;
        attackSpeedLv = 2;
        pushLv = 0;
        damageLv = 0;
    }
}
