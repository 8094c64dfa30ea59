/// <summary>
/// Global static tables shared by every scene and never reset here. aircrafts holds fourteen
/// entries in the order of DataLoader's AircraftLv and AircraftCount enums, so index 3 is the
/// NormalDamageType aircraft. A player stat totals defaultValue plus lvRiseValue per supportLv, so
/// push at supportLv 2 is 10 + 0.5 × 2 = 11. A unit stat gives damage, push, range and run time as
/// a default plus a per-level rise times lv, which starts at 0. Fields left out of an initializer
/// stay 0, so normalGunStat has 0 push, and laserStat at lv 2 deals 60 + 10 × 2 = 80 damage.
/// </summary>
public static class PlayData
{
    public static Aircraft[] aircrafts =
    {
        new BasicAircraft(),
        new NormalAttackSpeedTypeAircraft(), new NormalPushTypeAircraft(), new NormalDamageTypeAircraft(),
        new EpicAttackSpeedTypeAircraft(), new EpicPushTypeAircraft(), new EpicDamageTypeAircraft(),
        new UniqueAttackSpeedTypeAircraft(), new UniquePushTypeAircraft(), new UniqueDamageTypeAircraft(),
        new LegendAttackSpeedTypeAircraft(), new LegendPushTypeAircraft(), new LegendDamageTypeAircraft(),
        new GodAircraft()
    };

    public static PlayerStat playerAttackSpeedStat = new PlayerStat { defaultValue = 1f, lvRiseValue = 0.05f };
    public static PlayerStat playerDamageStat = new PlayerStat { defaultValue = 1f, lvRiseValue = 0.1f };
    public static PlayerStat playerPushStat = new PlayerStat { defaultValue = 10f, lvRiseValue = 0.5f };

    public static UnitStat normalGunStat = new UnitStat { defaultDamage = 10f, damageLvRiseValue = 2f, defaultBulletSpeed = 10f };
    public static UnitStat gatlingGunStat = new UnitStat { defaultDamage = 4f, damageLvRiseValue = 1f, defaultBulletSpeed = 15f };
    public static UnitStat railGunStat = new UnitStat { defaultDamage = 30f, damageLvRiseValue = 5f, defaultPush = 5f, pushLvRiseValue = 1f, defaultBulletSpeed = 20f };
    public static UnitStat pusherStat = new UnitStat { defaultPush = 20f, pushLvRiseValue = 4f, defaultBulletSpeed = 8f };
    public static UnitStat bombStat = new UnitStat { defaultDamage = 40f, damageLvRiseValue = 8f, defaultPush = 20f, pushLvRiseValue = 4f, defaultBulletSpeed = 6f };
    public static UnitStat mineStat = new UnitStat { defaultDamage = 40f, damageLvRiseValue = 8f, defaultPush = 20f, pushLvRiseValue = 4f };
    public static UnitStat laserStat = new UnitStat { defaultDamage = 60f, damageLvRiseValue = 10f, defaultRange = 1f, rangeLvRiseValue = 0.1f, defaultRunTime = 2f, endTime = 0.5f };
    public static UnitStat frozenBeamStat = new UnitStat { defaultDamage = 20f, damageLvRiseValue = 4f, defaultRunTime = 2f, runTimeLvRiseValue = 0.2f, endTime = 0.5f };
    public static UnitStat e_TrapStat = new UnitStat { defaultDamage = 50f, damageLvRiseValue = 10f, defaultRunTime = 3f, runTimeLvRiseValue = 0.3f, endTime = 0.5f };
    public static UnitStat sunStat = new UnitStat { defaultDamage = 20f, damageLvRiseValue = 4f, defaultRange = 1f, rangeLvRiseValue = 0.1f, defaultRunTime = 3f, runTimeLvRiseValue = 0.3f, defaultBulletSpeed = 4f };
    public static UnitStat blackHoleStat = new UnitStat { defaultDamage = 30f, damageLvRiseValue = 6f, defaultRange = 1f, rangeLvRiseValue = 0.1f, defaultRunTime = 3f, runTimeLvRiseValue = 0.3f, defaultBulletSpeed = 2f };
    public static UnitStat empStat = new UnitStat { defaultPush = 30f, pushLvRiseValue = 6f, defaultRange = 2f, rangeLvRiseValue = 0.2f, runTime = 1f };
}
