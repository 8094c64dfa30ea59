using UnityEngine;
using Xunit;

public class CombatTests : SceneTest
{
    Obstacle obstacle
    {
        get { return scene.Get<Obstacle>("Obstacle"); }
    }

    bool Playing(string sound)
    {
        return scene.Get<AudioSource>(sound).isPlaying;
    }

    bool CameraShaken()
    {
        StandIn.PlayFixedSteps(2);
        return scene.Get<Transform>("Main Camera").position != new Vector3(0f, 0f, -10f);
    }

    [Fact]
    public void ShipBulletFliesUpAndHitsForThePlayersDamage()
    {
        Load();
        PlayData.playerDamageStat.supportLv = 10;
        GameObject bullet = Fire("PlayerBullet");
        StandIn.PlayFixedSteps(5);
        Assert.Equal(-3f, bullet.transform.position.y, 3);

        bullet.SendMessage("OnCollisionEnter2D", Contact(Collider("Obstacle")));

        Assert.Equal(998f, obstacle.hp, 3);
        Assert.False(bullet.activeSelf);
        Assert.True(scene.Get<GameObject>("PlayerHitEffects0").activeSelf);
        Assert.True(scene.Get<Transform>("PlayerHitEffects0").position == bullet.transform.position);
    }

    [Theory]
    [InlineData(0, "basic")]
    [InlineData(4, "attackSpeed")]
    [InlineData(2, "push")]
    [InlineData(9, "damage")]
    [InlineData(11, "legend")]
    [InlineData(13, "god")]
    public void ShipBulletSpriteFollowsTheEquippedAircraftsGroup(int aircraft, string sprite)
    {
        Load();
        scene.Get<AircraftEquipManager>("Managers").Equip(aircraft);
        Fire("PlayerBullet");
        Assert.Equal(sprite, scene.Get<SpriteRenderer>("PlayerBullet").sprite.name);
    }

    [Fact]
    public void MeteorStopsBulletsWithoutDamage()
    {
        Load();
        Obstacle meteor = scene.MakeObstacle("Meteor", "Meteor", new Vector3(0f, 3f), false);
        GameObject shipBullet = Fire("PlayerBullet");
        GameObject normalBullet = Fire("NormalBullet");
        GameObject railBullet = Fire("RailBullet");

        shipBullet.SendMessage("OnCollisionEnter2D", Contact(Collider("Meteor")));
        normalBullet.SendMessage("OnTriggerEnter2D", Collider("Meteor"));
        railBullet.SendMessage("OnCollisionEnter2D", Contact(Collider("Meteor")));

        Assert.False(shipBullet.activeSelf || normalBullet.activeSelf || railBullet.activeSelf);
        Assert.Equal(1000f, meteor.hp);
        Assert.True(scene.Get<GameObject>("UnitHitEffects0").activeSelf);
    }

    [Fact]
    public void BulletsLeaveTheScreenPastTheirBounds()
    {
        Load();
        GameObject shipBullet = Fire("PlayerBullet");
        GameObject normalBullet = Fire("NormalBullet");
        GameObject gatlingBullet = Fire("GatlingBullet");
        StandIn.PlayFixedSteps(40);
        Assert.True(shipBullet.activeSelf && normalBullet.activeSelf);
        Assert.False(gatlingBullet.activeSelf);

        StandIn.PlayFixedSteps(12);
        Assert.False(shipBullet.activeSelf || normalBullet.activeSelf);
    }

    [Fact]
    public void UnitGunsFlyUpAndHitWhatTheyTouch()
    {
        Load();
        GameObject normalBullet = Fire("NormalBullet");
        StandIn.PlayFixedSteps(1);
        Assert.Equal(10f, scene.Get<Rigidbody2D>("NormalBullet").velocity.y, 3);
        normalBullet.SendMessage("OnTriggerEnter2D", Collider("Obstacle"));
        Assert.Equal(990f, obstacle.hp, 3);
        Assert.False(normalBullet.activeSelf);

        Fire("GatlingBullet").SendMessage("OnTriggerEnter2D", Collider("Obstacle"));
        Assert.Equal(986f, obstacle.hp, 3);
        Assert.True(scene.Get<GameObject>("UnitHitEffects1").activeSelf);

        Fire("RailBullet").SendMessage("OnCollisionEnter2D", Contact(Collider("Obstacle")));
        Assert.Equal(956f, obstacle.hp, 3);

        GameObject pusher = Fire("PusherBullet");
        Rigidbody2D pusherBody = scene.Get<Rigidbody2D>("PusherBullet");
        Assert.Equal(new[] { 20f, 8f }, new[] { pusherBody.mass, pusherBody.velocity.y });
        pusher.SendMessage("OnCollisionEnter2D", Contact(Collider("Obstacle")));
        Assert.False(pusher.activeSelf);
        Assert.Equal(956f, obstacle.hp, 3);
    }

    [Theory]
    [InlineData("ParentBomb", "ChildBombs0")]
    [InlineData("ParentMine", "Mines0")]
    public void BombsAndMinesOpenABlastThatDamagesPushesAndShakes(string parent, string child)
    {
        Load();
        Rigidbody2D obstacleBody = scene.Get<Rigidbody2D>("Obstacle");
        GameObject launcher = Fire(parent);
        StandIn.PlayFixedSteps(5);
        Assert.True(launcher.transform.position.y > -4f);
        launcher.SendMessage("OnTriggerEnter2D", Collider("Obstacle"));

        GameObject blast = scene.Get<GameObject>(child);
        Assert.False(launcher.activeSelf);
        Assert.True(blast.activeSelf && blast.transform.position == launcher.transform.position);

        float fallSpeed = obstacleBody.velocity.y;
        blast.SendMessage("OnTriggerEnter2D", Collider("Obstacle"));
        Assert.Equal(fallSpeed + 2f, obstacleBody.velocity.y, 3);
        Assert.Equal(960f, obstacle.hp, 3);
        Assert.True(Playing("EffectSound") && CameraShaken());

        StandIn.PlayFixedSteps(23);
        Assert.False(blast.activeSelf);
    }

    [Fact]
    public void LaserDamagesEachStepUntilItsRunAndEndTimesPass()
    {
        Load();
        GameObject root = Fire("LaserRoot");
        Assert.True(Playing("LaserSound"));
        for (int i = 0; i < 10; i++)
        {
            scene.Get<GameObject>("Laser").SendMessage("OnTriggerStay2D", Collider("Obstacle"));
            StandIn.PlayFixedSteps(1);
        }
        Assert.Equal(988f, obstacle.hp, 3);

        StandIn.PlayFixedSteps(90);
        Assert.True(root.activeSelf && scene.Get<Animator>("Laser").GetBool("IsEnd"));
        StandIn.PlayFixedSteps(25);
        Assert.False(root.activeSelf || Playing("LaserSound"));
    }

    [Fact]
    public void FrozenBeamSlowsAndDamages()
    {
        Load();
        Rigidbody2D obstacleBody = scene.Get<Rigidbody2D>("Obstacle");
        obstacleBody.velocity = new Vector2(0f, -4f);
        GameObject root = Fire("FrozenBeamRoot");

        scene.Get<GameObject>("FrozenBeam").SendMessage("OnTriggerStay2D", Collider("Obstacle"));

        Assert.Equal(-2f, obstacleBody.velocity.y, 3);
        Assert.Equal(999.6f, obstacle.hp, 3);
        Assert.True(Playing("FreezerSound"));
        StandIn.PlayFixedSteps(125);
        Assert.False(root.activeSelf || Playing("FreezerSound"));
    }

    [Fact]
    public void E_TrapOpensItsTrapsThenItsLaser()
    {
        Load();
        GameObject e_Trap = Fire("E_Trap");
        GameObject laser = scene.Get<GameObject>("E_TrapLaser");
        Assert.True(Playing("EffectSound"));
        Assert.False(laser.activeSelf);

        StandIn.PlayFixedSteps(100);
        Assert.True(scene.Get<Transform>("RightTrap").position.x > 2.4f && scene.Get<Transform>("LeftTrap").position.x < -2.4f);
        Assert.True(laser.activeSelf && Playing("E_TrapSound"));
        laser.SendMessage("OnTriggerStay2D", Collider("Obstacle"));
        Assert.Equal(999f, obstacle.hp, 3);

        StandIn.PlayFixedSteps(75);
        Assert.False(e_Trap.activeSelf || Playing("E_TrapSound"));
    }

    [Fact]
    public void BlackHolePullsLightObstaclesAndOnlyDamagesHeavyOnes()
    {
        Load();
        Obstacle heavy = scene.MakeObstacle("Heavy", "Boss", new Vector3(1f, 3f), true);
        GameObject blackHole = Fire("BlackHole");
        StandIn.PlayFixedSteps(1);
        Assert.True(Playing("BlackHoleSound"));

        Vector3 lightPosition = obstacle.transform.position;
        Vector3 heavyPosition = heavy.transform.position;
        blackHole.SendMessage("OnTriggerStay2D", Collider("Obstacle"));
        blackHole.SendMessage("OnTriggerStay2D", Collider("Heavy"));

        Assert.Equal(lightPosition.y - 0.02f, obstacle.transform.position.y, 4);
        Assert.Equal(0f, scene.Get<Rigidbody2D>("Obstacle").velocity.y);
        Assert.True(heavy.transform.position == heavyPosition);
        Assert.Equal(new[] { 999.4f, 999.4f }, new[] { obstacle.hp, heavy.hp });

        blackHole.SendMessage("OnTriggerExit2D", Collider("Obstacle"));
        Assert.Equal(-2f, scene.Get<Rigidbody2D>("Obstacle").velocity.y, 3);
    }

    [Fact]
    public void SunStopsAtItsHeightAndItsChildDamagesOnlyDuringPulses()
    {
        Load();
        GameObject sun = Fire("ParentSun");
        StandIn.PlayFixedSteps(70);
        GameObject childSun = scene.Get<GameObject>("ChildSuns0");
        Assert.Equal(0f, scene.Get<Rigidbody2D>("ParentSun").velocity.y);
        Assert.True(sun.transform.position.y >= 1f && childSun.activeSelf && Playing("SunSound"));

        int pulses = 0;
        int quiet = 0;
        for (int i = 0; i < 30; i++)
        {
            float hp = obstacle.hp;
            childSun.SendMessage("OnTriggerStay2D", Collider("Obstacle"));
            pulses += hp - obstacle.hp == 5f ? 1 : 0;
            quiet += hp == obstacle.hp ? 1 : 0;
            StandIn.PlayFixedSteps(1);
        }
        Assert.True(pulses > 0 && quiet > pulses && pulses + quiet == 30);

        StandIn.PlayFixedSteps(150);
        Assert.False(childSun.activeSelf);
        sun.SendMessage("InActivate");
        Assert.False(sun.activeSelf || Playing("SunSound"));
    }

    [Fact]
    public void EmpBombAndObstacleExplosionPushObstaclesAwayFromTheirCentre()
    {
        Load();
        Rigidbody2D obstacleBody = scene.Get<Rigidbody2D>("Obstacle");

        GameObject emp = Fire("EMPBomb");
        Assert.False(scene.Get<CircleCollider2D>("EMPBomb").enabled);
        StandIn.PlayFixedSteps(50);
        Assert.True(scene.Get<CircleCollider2D>("EMPBomb").enabled);
        float fallSpeed = obstacleBody.velocity.y;
        emp.SendMessage("OnTriggerEnter2D", Collider("Obstacle"));
        Assert.Equal(fallSpeed + 3f, obstacleBody.velocity.y, 3);
        StandIn.PlayFixedSteps(1);
        Assert.False(emp.activeSelf);

        Obstacle side = scene.MakeObstacle("Side", "Obstacle", new Vector3(3f, -4f), false);
        Fire("ObstacleExplosion").SendMessage("OnTriggerEnter2D", Collider("Side"));
        Assert.Equal(80f, side.GetComponent<Rigidbody2D>().velocity.x, 3);
        Assert.True(CameraShaken());
    }
}
