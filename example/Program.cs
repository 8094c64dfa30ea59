/*
 * Runs one scripted session. It seeds two saved values, builds GameScene, and upgrades and equips
 * aircraft 3. It then activates the ship's bullet, the bomb, the laser and three pickups in turn,
 * each time stepping with StandIn.PlayFixedSteps and delivering contacts by SendMessage, and
 * prints the obstacle's hp, positions and money.
 */
using System;
using UnityEngine;

// The start: loads a saved game, builds the scene, presses hangar buttons, fires pooled weapons as the
// spawners would, plays fixed steps, delivers the contacts, and prints what came of it.
public static class Program
{
    public static void Main()
    {
        // Value 3 in both enums is the NormalDamageType aircraft, the same index 3 used below in
        // PlayData.aircrafts, Upgrade and Equip. These keys are written before the scene is built,
        // so they already exist when the managers load.
        PlayerPrefs.SetInt(DataLoader.AircraftLv.NormalDamageTypeAircraftLv.ToString(), 1);
        PlayerPrefs.SetInt(DataLoader.AircraftCount.NormalDamageTypeAircraftCount.ToString(), 2);

        GameScene scene = new GameScene();
        StandIn.PlayFixedSteps(1);
        AircraftUpgradeUIManager hangar = scene.Get<AircraftUpgradeUIManager>("Managers");
        hangar.Upgrade(3);
        scene.Get<AircraftEquipManager>("Managers").Equip(3);
        Console.WriteLine($"hangar: {PlayData.aircrafts[3].name} lv {PlayData.aircrafts[3].lv} equipped; " +
            $"ship damage {PlayData.playerDamageStat.GetTotalStat()}, push {PlayData.playerPushStat.GetTotalStat()}");

        Obstacle obstacle = scene.Get<Obstacle>("Obstacle");
        Collider2D obstacleCollider = scene.Get<Collider2D>("Obstacle");
        GameObject bullet = scene.Get<GameObject>("PlayerBullet");
        bullet.SetActive(true);
        StandIn.PlayFixedSteps(10);
        Console.WriteLine($"ship's bullet flew to {bullet.transform.position} with sprite {scene.Get<SpriteRenderer>("PlayerBullet").sprite.name}");
        // The Collision2D carries only the obstacle's collider, which the bullet receives as if it
        // had struck the obstacle.
        bullet.SendMessage("OnCollisionEnter2D", new Collision2D { collider = obstacleCollider });
        Console.WriteLine($"it hit the obstacle: hp {obstacle.hp}, bullet active {bullet.activeSelf}");

        GameObject bomb = scene.Get<GameObject>("ParentBomb");
        bomb.SetActive(true);
        StandIn.PlayFixedSteps(5);
        bomb.SendMessage("OnTriggerEnter2D", obstacleCollider);
        // ChildBombs0 is the first child bomb in the pool that GameScene's Pool<ChildBomb> made.
        scene.Get<GameObject>("ChildBombs0").SendMessage("OnTriggerEnter2D", obstacleCollider);
        StandIn.PlayFixedSteps(3);
        Console.WriteLine($"bomb blast: obstacle hp {obstacle.hp}, pushed to velocity {obstacle.GetComponent<Rigidbody2D>().velocity}, " +
            $"camera at {scene.Get<Transform>("Main Camera").position}");

        // The laser gets messages only once its root is active, because SendMessage skips objects
        // that are inactive in the hierarchy.
        scene.Get<GameObject>("LaserRoot").SetActive(true);
        for (int i = 0; i < 50; i++)
        {
            scene.Get<GameObject>("Laser").SendMessage("OnTriggerStay2D", obstacleCollider);
            StandIn.PlayFixedSteps(1);
        }
        Console.WriteLine($"laser for 1 s: obstacle hp {obstacle.hp}, obstacle at {obstacle.transform.position}");

        Collider2D ship = scene.Get<Collider2D>("Ship");
        foreach (string pickUp in new[] { "NormalGold", "PremiumGold", "Crystal" })
        {
            scene.Get<GameObject>(pickUp).SetActive(true);
            // The ship's collider carries the Player tag given to it in GameScene.
            scene.Get<GameObject>(pickUp).SendMessage("OnTriggerEnter2D", ship);
        }
        StandIn.PlayFixedSteps(100);
        MoneyManager money = scene.Get<MoneyManager>("Managers");
        Console.WriteLine($"picked up gold and a crystal: {money.currentCoin} this play, {money.fullCoin} in all; crystals {money.fullCash}; " +
            $"camera back at {scene.Get<Transform>("Main Camera").position}; background at {scene.Get<Transform>("Bg").position}");
    }
}
