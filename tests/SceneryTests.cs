using System.Linq;
using UnityEngine;
using Xunit;

public class SceneryTests : SceneTest
{
    [Fact]
    public void BackgroundScrollsAndShowsOneDecoAtATime()
    {
        Random.InitState(3);
        Load();
        Transform bg = scene.Get<Transform>("Bg");
        Assert.Equal(-0.06f, bg.position.y, 3);
        StandIn.PlayFixedSteps(166);
        Assert.Equal(10f, bg.position.y, 3);

        GameObject[] decos = { scene.Get<GameObject>("Deco0"), scene.Get<GameObject>("Deco1") };
        GameObject shown = decos.Single(deco => deco.activeSelf);
        Assert.True(shown.transform.position.y < 8f);
        StandIn.PlayFixedSteps(100);
        Assert.Equal(new[] { shown }, decos.Where(deco => deco.activeSelf));

        int steps = 0;
        while (shown.activeSelf && steps++ < 500)
        {
            StandIn.PlayFixedSteps(1);
        }
        Assert.False(shown.activeSelf);
        Assert.Equal(8f, shown.transform.position.y);
    }

    [Fact]
    public void RentPanelOpensClosesAndShowsItsPopUp()
    {
        RentUIManager rent = Load().Get<RentUIManager>("Managers");
        GameObject popUp = scene.Get<GameObject>("PopUpText");

        rent.OpenRentPanel();
        Assert.True(scene.Get<Animator>("RentPanel").GetCurrentAnimatorStateInfo(0).IsName("PopUpAnim"));
        rent.CloseRentPanel();
        Assert.True(scene.Get<Animator>("RentPanel").GetBool("Close"));

        Assert.False(popUp.activeSelf);
        rent.ShowAdNotLoadTextAnim();
        Assert.True(popUp.activeSelf);
        Assert.Equal("Not ad loaded..\nplease wait", scene.Get<UnityEngine.UI.Text>("PopUpText").text);
        Assert.True(scene.Get<Animator>("PopUpText").GetCurrentAnimatorStateInfo(0).IsName("NotEnoughAnim"));

        rent.ShowRentButton(false);
        Assert.False(scene.Get<GameObject>("RentButton").activeSelf);
        rent.ShowRentButton(true);
        Assert.True(scene.Get<GameObject>("RentButton").activeSelf);
    }
}
