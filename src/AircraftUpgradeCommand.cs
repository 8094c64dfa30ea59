/*
 * Restores and advances the level of one aircraft, chosen by its index into PlayData.aircrafts.
 * LoadData reads the saved level and count, then rebuilds maxCount and the three bonus levels from
 * the level, so it must run before Upgrade relies on them. Upgrade raises the level only when
 * count equals maxCount. If that aircraft is equipped, Upgrade also adds the rise to the player's
 * support stats.
 */
using UnityEngine;

public class AircraftUpgradeCommand
{
    public void LoadData(int index)
    {
        // Casting to the enum turns the index into its save key name; if nothing is saved, the
        // field keeps its current value.
        if (DataLoader.CheckKey(((DataLoader.AircraftLv)index).ToString()))
        {
            PlayData.aircrafts[index].lv =
                DataLoader.LoadToInt(((DataLoader.AircraftLv)index).ToString());
        }

        if (DataLoader.CheckKey(((DataLoader.AircraftCount)index).ToString()))
        {
            PlayData.aircrafts[index].count =
                DataLoader.LoadToInt(((DataLoader.AircraftCount)index).ToString());
        }

        // The derived values are rebuilt from lv rather than saved. Example: lv 2 with
        // damageLvRiseValue 3 gives maxCount 3 and damageLv 6.
        PlayData.aircrafts[index].maxCount = 1 + PlayData.aircrafts[index].lv;
        PlayData.aircrafts[index].attackSpeedLv =
            PlayData.aircrafts[index].attackSpeedLvRiseValue * PlayData.aircrafts[index].lv;
        PlayData.aircrafts[index].damageLv =
            PlayData.aircrafts[index].damageLvRiseValue * PlayData.aircrafts[index].lv;
        PlayData.aircrafts[index].pushLv =
            PlayData.aircrafts[index].pushLvRiseValue * PlayData.aircrafts[index].lv;
    }
    public void Upgrade(int index)
    {
        // This needs an exact match, so a count above maxCount also blocks the upgrade.
        if (PlayData.aircrafts[index].count != PlayData.aircrafts[index].maxCount)
        {
            return;
        }

        PlayData.aircrafts[index].lv++;
        PlayData.aircrafts[index].maxCount = 1 + PlayData.aircrafts[index].lv;
        // Count restarts at 1 while maxCount grows by one, so each level needs one more than the
        // last; after going from lv 2 to 3, the next upgrade needs count 4.
        PlayData.aircrafts[index].count = 1;
        PlayData.aircrafts[index].attackSpeedLv +=
            PlayData.aircrafts[index].attackSpeedLvRiseValue;
        PlayData.aircrafts[index].damageLv +=
            PlayData.aircrafts[index].damageLvRiseValue;
        PlayData.aircrafts[index].pushLv +=
            PlayData.aircrafts[index].pushLvRiseValue;

        // Only the rise is added, because LoadData or Equip already added the equipped aircraft's
        // earlier levels.
        if(index == AircraftEquipManager.instance.currentAircraftNum)
        {
            PlayData.playerAttackSpeedStat.supportLv +=
                PlayData.aircrafts[index].attackSpeedLvRiseValue;
            PlayData.playerDamageStat.supportLv +=
                PlayData.aircrafts[index].damageLvRiseValue;
            PlayData.playerPushStat.supportLv +=
                PlayData.aircrafts[index].pushLvRiseValue;
        }
    }
}
