/// <summary>
/// Starting Normal-grade STAR SHIP: level 1, one owned, maxCount 2, one slot, all stat levels and
/// rises zero, type left at AttackSpeed.
/// </summary>
public class BasicAircraft : Aircraft 
{
    public BasicAircraft()
    {
        grade = Aircraft.Grade.Normal;
        lv = 1;
        count = 1;
        maxCount = 1 + lv;
        attackSpeedLvRiseValue = 0;
        pushLvRiseValue = 0;
        damageLvRiseValue = 0;
        name = "STAR SHIP";
        slotCount = 1;
        attackSpeedLv = 0;
        pushLv = 0;
        damageLv = 0;
    }
}
