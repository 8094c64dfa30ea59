/*
 * Keeps the player's three support stat levels in step with the equipped aircraft. LoadData
 * restores the saved aircraft index if one exists, then adds that aircraft's bonuses once. Equip
 * swaps the old aircraft's bonus for the new one's. Both use the shared index on
 * AircraftEquipManager.instance, so LoadData must run once before any Equip; otherwise Equip
 * subtracts a bonus that was never added.
 */
using UnityEngine;

public class AircraftEquipCommand
{
    public void LoadData()
    {
        // Without a saved key, the index keeps whatever value the manager already holds.
        if (DataLoader.CheckKey(DataLoader.PlayDataKey.CurrentAircraft.ToString()))
        {
            AircraftEquipManager.instance.currentAircraftNum =
                DataLoader.LoadToInt(DataLoader.PlayDataKey.CurrentAircraft.ToString());
        }

        PlayData.playerAttackSpeedStat.supportLv +=
            PlayData.aircrafts[AircraftEquipManager.instance.currentAircraftNum].attackSpeedLv;
        PlayData.playerDamageStat.supportLv +=
            PlayData.aircrafts[AircraftEquipManager.instance.currentAircraftNum].damageLv;
        PlayData.playerPushStat.supportLv +=
            PlayData.aircrafts[AircraftEquipManager.instance.currentAircraftNum].pushLv;
    }
    public void Equip(int index)
    {
        // The outgoing bonuses are removed while the index still points at the old aircraft; after
        // the assignment it would subtract the new one's levels. Example: old attackSpeedLv 2, new
        // 3, supportLv 5 becomes 3, then 6.
        PlayData.playerAttackSpeedStat.supportLv -=
            PlayData.aircrafts[AircraftEquipManager.instance.currentAircraftNum].attackSpeedLv;
        PlayData.playerDamageStat.supportLv -=
            PlayData.aircrafts[AircraftEquipManager.instance.currentAircraftNum].damageLv;
        PlayData.playerPushStat.supportLv -=
            PlayData.aircrafts[AircraftEquipManager.instance.currentAircraftNum].pushLv;
        AircraftEquipManager.instance.currentAircraftNum = index;
        PlayData.playerAttackSpeedStat.supportLv +=
            PlayData.aircrafts[AircraftEquipManager.instance.currentAircraftNum].attackSpeedLv;
        PlayData.playerDamageStat.supportLv +=
            PlayData.aircrafts[AircraftEquipManager.instance.currentAircraftNum].damageLv;
        PlayData.playerPushStat.supportLv +=
            PlayData.aircrafts[AircraftEquipManager.instance.currentAircraftNum].pushLv;
    }
}
