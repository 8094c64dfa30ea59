using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests : SceneTest
{
    static int[] Draws(System.Func<int> draw, int count = 2000)
    {
        Random.InitState(7);
        return Enumerable.Range(0, count).Select(_ => draw()).Distinct().OrderBy(value => value).ToArray();
    }

    [Fact]
    public void AircraftBoxesDrawAircraftIndexes()
    {
        SpaceCraftBox box = new SpaceCraftBox();
        GoldSpaceCraftBox goldBox = new GoldSpaceCraftBox { count = 3 };

        Assert.Equal(Enumerable.Range(1, 12), Draws(box.DoGetCha));
        Assert.Equal(new[] { 10, 11, 12 }, Draws(box.DoLegendGetCha));
        Assert.Equal(Enumerable.Range(1, 9), Draws(goldBox.DoGetCha));
        Assert.Equal(15000, goldBox.GetPrice());
    }

    public static IEnumerable<object[]> CoreBoxes()
    {
        yield return new object[] { new CoreNormalBox(), 2, 10, 1, 2 };
        yield return new object[] { new CoreMultiNormalBox(), 2, 10, 1, 2 };
        yield return new object[] { new CorePremiumBox(), 10, 20, 2, 5 };
        yield return new object[] { new CoreMultiPremiumBox(), 10, 20, 2, 5 };
    }

    [Theory]
    [MemberData(nameof(CoreBoxes))]
    public void CoreBoxesDrawCoreTypesAndCountsPerGrade(CoreBox box, int minCount, int maxCount, int minLegendCount, int maxLegendCount)
    {
        Assert.Equal(Enumerable.Range(0, 28), Draws(box.DoGetCha, 5000));
        Assert.Equal(Enumerable.Range(minCount, maxCount - minCount + 1), Draws(() => box.GetCoreCount(Core.Grade.Normal)));
        Assert.Equal(Enumerable.Range(minCount, maxCount - minCount + 1), Draws(() => box.GetCoreCount(Core.Grade.Special)));
        Assert.Equal(Enumerable.Range(minLegendCount, maxLegendCount - minLegendCount + 1), Draws(() => box.GetCoreCount(Core.Grade.Legend)));
    }

    [Fact]
    public void CorePlayBoxDrawsOnlyTheTwentyEightCoreTypesAndCountsByStage()
    {
        CorePlayBox box = new CorePlayBox();
        StandIn.SetSerializedField(Load().Get<StageManager>("Managers"), "stage", 100);

        Assert.Equal(Enumerable.Range(0, 28), Draws(box.DoGetCha, 5000));
        Assert.Equal(new[] { 1, 2, 3 }, Draws(() => box.GetCoreCount(Core.Grade.Legend)));
    }

    [Fact]
    public void GoldBoxesTradeCrystalsForGold()
    {
        MoneyManager money = Load().Get<MoneyManager>("Managers");
        money.PlusFullCash(1600);

        Assert.True(new NormalGoldBox().GetReward());
        Assert.True(new RareGoldBox().GetReward());
        Assert.True(new GodGoldBox().GetReward());

        Assert.Equal(0, money.fullCash);
        Assert.Equal(5000 + 30000 + 65000, money.fullCoin);
    }

    [Fact]
    public void GoldBoxIsRefusedWithoutEnoughCrystals()
    {
        MoneyManager money = Load().Get<MoneyManager>("Managers");
        money.PlusFullCash(999);

        Assert.False(new GodGoldBox().GetReward());

        Assert.Equal(999, money.fullCash);
        Assert.Equal(0, money.fullCoin);
    }

    [Fact]
    public void CrystalPacksAddCrystals()
    {
        MoneyManager money = Load().Get<MoneyManager>("Managers");
        CrystalBox[] packs = { new AdCrystalBox(), new NormalCrystalBox(), new RareCrystalBox(), new EpicCrystalBox(), new LegendCrystalBox(), new GodCrystalBox() };
        int[] cash = packs.Select(pack => { pack.Buy(); return money.fullCash; }).ToArray();

        Assert.Equal(new[] { 10, 130, 780, 2180, 6680, 14680 }, cash);
    }

    [Theory]
    [InlineData("NormalGold", "GetNormalGoldAnim", 16, 0)]
    [InlineData("PremiumGold", "GetPremiumGoldAnim", 33, 0)]
    [InlineData("Crystal", "GetCrystalAnim", 0, 3)]
    public void PickUpsPayWhenTheShipTouchesThem(string pickUp, string anim, int gold, int crystals)
    {
        MoneyManager money = Load().Get<MoneyManager>("Managers");
        GameObject coin = Fire(pickUp);

        coin.SendMessage("OnTriggerEnter2D", Collider("Obstacle"));
        Assert.True(coin.activeSelf);
        Assert.False(scene.Get<AudioSource>("EffectSound").isPlaying);

        coin.SendMessage("OnTriggerEnter2D", Collider("Ship"));

        Assert.False(coin.activeSelf);
        Assert.Equal(new[] { gold, gold, crystals }, new[] { money.currentCoin, money.fullCoin, money.fullCash });
        Assert.True(scene.Get<Animator>("Managers").GetCurrentAnimatorStateInfo(0).IsName(anim));
        Assert.True(scene.Get<AudioSource>("EffectSound").isPlaying);
    }
}
