using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class HangarTests : SceneTest
{
    static void Save(int index, int lv, int count)
    {
        PlayerPrefs.SetInt(((DataLoader.AircraftLv)index).ToString(), lv);
        PlayerPrefs.SetInt(((DataLoader.AircraftCount)index).ToString(), count);
    }

    static int[] SupportLv()
    {
        return new[] { PlayData.playerAttackSpeedStat.supportLv, PlayData.playerPushStat.supportLv, PlayData.playerDamageStat.supportLv };
    }

    [Fact]
    public void RosterHoldsTheFourteenAircraftInTheCallersOrder()
    {
        Type[] expected =
        {
            typeof(BasicAircraft),
            typeof(NormalAttackSpeedTypeAircraft), typeof(NormalPushTypeAircraft), typeof(NormalDamageTypeAircraft),
            typeof(EpicAttackSpeedTypeAircraft), typeof(EpicPushTypeAircraft), typeof(EpicDamageTypeAircraft),
            typeof(UniqueAttackSpeedTypeAircraft), typeof(UniquePushTypeAircraft), typeof(UniqueDamageTypeAircraft),
            typeof(LegendAttackSpeedTypeAircraft), typeof(LegendPushTypeAircraft), typeof(LegendDamageTypeAircraft),
            typeof(GodAircraft)
        };
        Assert.Equal(expected, PlayData.aircrafts.Select(aircraft => aircraft.GetType()));
    }

    [Fact]
    public void LoadingTheSceneReadsSavedLevelsCountsAndTheEquippedAircraft()
    {
        Save(2, 3, 2);
        Save(7, 1, 0);
        PlayerPrefs.SetInt(DataLoader.PlayDataKey.CurrentAircraft.ToString(), 2);
        Load();

        Aircraft push = PlayData.aircrafts[2];
        Assert.Equal(new[] { 3, 2, 4, 12 }, new[] { push.lv, push.count, push.maxCount, push.pushLv });
        Assert.Equal(3, PlayData.aircrafts[7].attackSpeedLv);
        Assert.Equal(2, AircraftEquipManager.instance.currentAircraftNum);
        Assert.Equal(new[] { 0, 12, 0 }, SupportLv());
    }

    [Fact]
    public void UpgradeRaisesAFullAircraftAndTheEquippedOnesSupportLevels()
    {
        Save(1, 1, 2);
        PlayerPrefs.SetInt(DataLoader.PlayDataKey.CurrentAircraft.ToString(), 1);
        AircraftUpgradeUIManager hangar = Load().Get<AircraftUpgradeUIManager>("Managers");

        hangar.Upgrade(1);

        Aircraft aircraft = PlayData.aircrafts[1];
        Assert.Equal(new[] { 2, 1, 3, 2 }, new[] { aircraft.lv, aircraft.count, aircraft.maxCount, aircraft.attackSpeedLv });
        Assert.Equal(new[] { 2, 0, 0 }, SupportLv());
    }

    [Fact]
    public void UpgradeIsRefusedUnlessTheCountIsFullAndLeavesSupportAloneForOthers()
    {
        Save(1, 1, 1);
        Save(3, 1, 2);
        AircraftUpgradeUIManager hangar = Load().Get<AircraftUpgradeUIManager>("Managers");

        hangar.Upgrade(1);
        hangar.Upgrade(3);

        Assert.Equal(new[] { 1, 1, 1 }, new[] { PlayData.aircrafts[1].lv, PlayData.aircrafts[1].count, PlayData.aircrafts[1].attackSpeedLv });
        Assert.Equal(new[] { 2, 8 }, new[] { PlayData.aircrafts[3].lv, PlayData.aircrafts[3].damageLv });
        Assert.Equal(new[] { 0, 0, 0 }, SupportLv());
    }

    [Fact]
    public void GodUpgradeNeedsAllThreeLegendsAndSumsTheOtherLevels()
    {
        Save(10, 1, 0);
        Save(11, 2, 1);
        PlayerPrefs.SetInt(DataLoader.PlayDataKey.CurrentAircraft.ToString(), 13);
        AircraftUpgradeUIManager hangar = Load().Get<AircraftUpgradeUIManager>("Managers");

        hangar.UpgradeGod();
        Assert.Equal(0, PlayData.aircrafts[13].lv);
        Assert.False(scene.Get<GameObject>("GodLine0").activeSelf);

        PlayData.aircrafts[12].count = 1;
        hangar.UpgradeGod();

        Aircraft god = PlayData.aircrafts[13];
        Assert.Equal(new[] { 4, 2, 4, 4 }, new[] { god.lv, god.attackSpeedLv, god.damageLv, god.pushLv });
        Assert.True(scene.Get<GameObject>("GodLine0").activeSelf && scene.Get<GameObject>("GodLine2").activeSelf);
        Assert.Equal(new[] { 2, 4, 4 }, SupportLv());

        scene.Get<AircraftEquipManager>("Managers").Equip(0);
        Assert.Equal(new[] { 0, 0, 0 }, SupportLv());
    }

    [Fact]
    public void EquipMovesTheSupportLevelsToTheNewAircraft()
    {
        Save(2, 2, 1);
        Save(6, 1, 1);
        PlayerPrefs.SetInt(DataLoader.PlayDataKey.CurrentAircraft.ToString(), 2);
        Load();
        Assert.Equal(new[] { 0, 8, 0 }, SupportLv());

        scene.Get<AircraftEquipManager>("Managers").Equip(6);

        Assert.Equal(6, AircraftEquipManager.instance.currentAircraftNum);
        Assert.Equal(new[] { 0, 0, PlayData.aircrafts[6].damageLv }, SupportLv());
        Assert.NotEqual(0, PlayData.aircrafts[6].damageLv);
    }
}
