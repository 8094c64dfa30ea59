/// <summary>
/// God-grade aircraft UNIVERSE: level 0, five slots, all stat levels zero.
/// </summary>
public class GodAircraft : Aircraft
{
    public GodAircraft()
    {
        grade = Aircraft.Grade.God;
        lv = 0;
        name = "UNIVERSE";
        slotCount = 5;
        attackSpeedLv = 0;
        pushLv = 0;
        damageLv = 0;
    }
}
