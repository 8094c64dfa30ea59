/*
 * Sets the last aircraft in PlayData.aircrafts to a level equal to the sum of all other aircraft
 * levels. This happens only once aircraft 10, 11 and 12 each have a nonzero level or count. Its
 * bonus levels are derived from that sum, and if it is equipped the support stats shift by the
 * difference. The UI manager is then told to refresh.
 */
using UnityEngine;

public class AircraftUpgradeGodCommand
{
    public void Upgrade(AircraftUpgradeUIManager aircraftUpgradeUIManager)
    {
        int sum = 0;

        //체크
        for (int i = 0; i < 3; i++)
        {
            // Returns, changing nothing, when any of the three has both level and count at zero.
            if(PlayData.aircrafts[10 + i].lv == 0 && PlayData.aircrafts[10 + i].count == 0)
            {
                return;
            }
        }

        //업그레이드
        for (int i = 0; i < PlayData.aircrafts.Length - 1; i++)
        {
            sum += PlayData.aircrafts[i].lv;
        }
        PlayData.aircrafts[PlayData.aircrafts.Length - 1].lv = sum;

        if (PlayData.aircrafts.Length - 1 == AircraftEquipManager.instance.currentAircraftNum)
        {
            // Only the difference from the old bonus is added, before that bonus is overwritten,
            // so nothing is counted twice. Example: sum 7 gives attackSpeedLv 3 by integer
            // division, so an old value of 2 adds 1.
            PlayData.playerAttackSpeedStat.supportLv +=
                sum / 2 - PlayData.aircrafts[PlayData.aircrafts.Length - 1].attackSpeedLv;
            PlayData.playerDamageStat.supportLv +=
                sum - PlayData.aircrafts[PlayData.aircrafts.Length - 1].damageLv;
            PlayData.playerPushStat.supportLv +=
                sum - PlayData.aircrafts[PlayData.aircrafts.Length - 1].pushLv;
        }

        PlayData.aircrafts[PlayData.aircrafts.Length - 1].attackSpeedLv =
            sum / 2;
        PlayData.aircrafts[PlayData.aircrafts.Length - 1].damageLv =
            sum;
        PlayData.aircrafts[PlayData.aircrafts.Length - 1].pushLv =
            sum;

        aircraftUpgradeUIManager.SetOtherGodLineBright();
    }
}
