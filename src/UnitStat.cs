/// <summary>
/// Each getter adds its per-level rise times the one shared lv to a default, so range 1 with rise
/// 0.1 at lv 2 gives 1.2. Bullet speed, endTime and runTime have no rise and are read as stored.
/// </summary>
public class UnitStat
{
    public int lv;

    public float defaultDamage;
    public float damageLvRiseValue;
    public float defaultPush;
    public float pushLvRiseValue;
    public float defaultRange;
    public float rangeLvRiseValue;
    public float defaultRunTime;
    public float runTimeLvRiseValue;

    public float defaultBulletSpeed;
    public float endTime;
    public float runTime;

    public float GetDamage()
    {
        return defaultDamage + damageLvRiseValue * lv;
    }

    public float GetPush()
    {
        return defaultPush + pushLvRiseValue * lv;
    }

    public float GetRange()
    {
        return defaultRange + rangeLvRiseValue * lv;
    }

    public float GetRunTime()
    {
        return defaultRunTime + runTimeLvRiseValue * lv;
    }
}
