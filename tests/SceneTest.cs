using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test loads the game's scene as the start does, and leaves no saved data, stats or live objects behind.
public abstract class SceneTest : IDisposable
{
    protected GameScene scene;

    protected SceneTest()
    {
        Reset();
    }

    static void Reset()
    {
        PlayerPrefs.DeleteAll();
        PlayData.aircrafts = PlayData.aircrafts.Select(aircraft => (Aircraft)Activator.CreateInstance(aircraft.GetType())).ToArray();
        PlayData.playerAttackSpeedStat.supportLv = 0;
        PlayData.playerDamageStat.supportLv = 0;
        PlayData.playerPushStat.supportLv = 0;
    }

    protected GameScene Load()
    {
        scene = new GameScene();
        StandIn.PlayFixedSteps(1);
        return scene;
    }

    protected Collider2D Collider(string name)
    {
        return scene.Get<Collider2D>(name);
    }

    protected GameObject Fire(string name)
    {
        GameObject weapon = scene.Get<GameObject>(name);
        weapon.SetActive(true);
        return weapon;
    }

    protected static Collision2D Contact(Collider2D collider)
    {
        return new Collision2D { collider = collider };
    }

    public void Dispose()
    {
        scene?.Dispose();
        Reset();
    }
}
