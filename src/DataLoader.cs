/*
 * Reads saved ints through PlayerPrefs, with the enums' names, via ToString, serving as keys.
 * AircraftLv and AircraftCount list the fourteen aircraft in the same order as PlayData.aircrafts,
 * so an aircraft's array index equals its enum value.
 */
using UnityEngine;

public static class DataLoader
{
    public enum PlayDataKey
    {
        CurrentAircraft
    }
    public enum AircraftLv
    {
        BasicAircraftLv,
        NormalAttackSpeedTypeAircraftLv, NormalPushTypeAircraftLv, NormalDamageTypeAircraftLv,
        EpicAttackSpeedTypeAircraftLv, EpicPushTypeAircraftLv, EpicDamageTypeAircraftLv,
        UniqueAttackSpeedTypeAircraftLv, UniquePushTypeAircraftLv, UniqueDamageTypeAircraftLv,
        LegendAttackSpeedTypeAircraftLv, LegendPushTypeAircraftLv, LegendDamageTypeAircraftLv,
        GodAircraftLv
    }
    public enum AircraftCount
    {
        BasicAircraftCount,
        NormalAttackSpeedTypeAircraftCount, NormalPushTypeAircraftCount, NormalDamageTypeAircraftCount,
        EpicAttackSpeedTypeAircraftCount, EpicPushTypeAircraftCount, EpicDamageTypeAircraftCount,
        UniqueAttackSpeedTypeAircraftCount, UniquePushTypeAircraftCount, UniqueDamageTypeAircraftCount,
        LegendAttackSpeedTypeAircraftCount, LegendPushTypeAircraftCount, LegendDamageTypeAircraftCount,
        GodAircraftCount
    }

    public static bool CheckKey(string key)
    {
        return PlayerPrefs.HasKey(key);
    }

    /// <summary>
    /// A missing key reads as 0, so use CheckKey to tell a stored 0 from no save.
    /// </summary>
    public static int LoadToInt(string key)
    {
        return PlayerPrefs.GetInt(key);
    }
}
