/// <summary>
/// Rare-grade damage aircraft VICTORY: level 0, none owned, maxCount 1, two slots, damage level and
/// per-level rise both 8.
/// </summary>
public class EpicDamageTypeAircraft : Aircraft
{
    public EpicDamageTypeAircraft()
    {
        grade = Aircraft.Grade.Rare;
        type = Aircraft.Type.Damage;
        lv = 0;
        count = 0;
        maxCount = 1 + lv;
        attackSpeedLvRiseValue = 0;
        pushLvRiseValue = 0;
        damageLvRiseValue = 8;
        name = "VICTORY";
        slotCount = 2;
        attackSpeedLv = 0;
        pushLv = 0;
        damageLv = 8;
    }
}
