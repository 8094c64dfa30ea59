/*
 * Builds the whole scene in code: Make creates and registers each GameObject by name, and Body,
 * Point, Source and Pool wrap Make with common parts. Add attaches a component and then fills its
 * serialized fields from alternating name/value arguments through StandIn.SetSerializedField.
 * Weapon does the same and also gives each weapon the two height transforms, so maxHeightTr and
 * minHeightTr must be assigned before the first Weapon call, as the constructor does. Callers then
 * reach any object or component through Get by name, and Dispose deactivates the root objects.
 */
using System;
using System.Collections.Generic;
using EZCameraShake;
using UnityEngine;
using UnityEngine.UI;

// The game's scene, built in code as Unity would load it: managers, camera, background, an obstacle,
// the pooled weapons (inactive, as their spawners keep them) and the ship's bullet, with their fields filled.
public class GameScene : IDisposable
{
    /// <summary>
    /// Only parentless objects are listed here; Dispose relies on children going inactive through
    /// their parent's activeInHierarchy, so children need no entry.
    /// </summary>
    readonly List<GameObject> roots = new List<GameObject>();
    /// <summary>
    /// Name-keyed lookup for Get and AddAnimator. Make overwrites the entry on a repeated name, so
    /// names must stay unique or the later object hides the earlier one.
    /// </summary>
    readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
    readonly Transform maxHeightTr;
    readonly Transform minHeightTr;

    public GameScene()
    {
        GameObject managers = Make("Managers");
        Add<MoneyManager>(managers);
        Add<StageManager>(managers);
        Add<MoneyGetAnimManager>(managers, "moneyGetAnimator", managers.AddComponent<Animator>());
        Add<EsmPlayer>(managers, "effectSource", Source("EffectSound"), "blackHoleLoopSource", Source("BlackHoleSound"),
            "e_trapLoopSource", Source("E_TrapSound"), "freezerLoopSource", Source("FreezerSound"),
            "laserLoopSource", Source("LaserSound"), "sunLoopSource", Source("SunSound"));
        GameObject[] godLines = { Make("GodLine0", false), Make("GodLine1", false), Make("GodLine2", false) };
        Add<AircraftUpgradeUIManager>(managers, "godBrightLines", godLines);
        Add<AircraftEquipManager>(managers);
        GameObject popUpText = Make("PopUpText", false);
        Add<RentUIManager>(managers, "unitRentPanelAnimator", Make("RentPanel").AddComponent<Animator>(),
            "popUpTextAnimator", popUpText.AddComponent<Animator>(), "popUpText", popUpText.AddComponent<Text>(),
            "rentButton", Make("RentButton"));
        Add<CameraShaker>(Make("Main Camera", true, null, new Vector3(0f, 0f, -10f)));

        Add<BgMover>(Make("Bg"), "startPosTr", Point("BgStart", 0f, 10f), "finishPosTr", Point("BgFinish", 0f, -10f));
        GameObject[] decos = { Make("Deco0", false), Make("Deco1", false) };
        foreach (GameObject deco in decos)
        {
            Add<BgDecoMover>(deco, "speed", 2f, "startPosTr", Point(deco.name + "Start", 0f, 8f), "finishPosTr", Point(deco.name + "Finish", 0f, -8f));
        }
        Add<BgMaker>(Make("BgMaker"), "minDecoShowTime", 1f, "maxDecoShowTime", 2f, "planetDecos", decos);

        MakeObstacle("Obstacle", "Obstacle", new Vector3(0f, 3f), false);
        // Coin.OnTriggerEnter2D checks for the Player tag, so pickups respond to this ship's
        // collider.
        Make("Ship", true, null, new Vector3(0f, -4f)).tag = "Player";
        Get<GameObject>("Ship").AddComponent<CircleCollider2D>();
        Add<NormalGold>(Make("NormalGold", false));
        Add<PremiumGold>(Make("PremiumGold", false));
        Add<Crystal>(Make("Crystal", false));
        // Set before any Weapon call below, since Weapon copies these two transforms into every
        // weapon it adds.
        maxHeightTr = Point("MaxHeight", 3f, 6f);
        minHeightTr = Point("MinHeight", 0f, -6f);

        PlayerBulletScriptable bs = ScriptableObject.CreateInstance<PlayerBulletScriptable>();
        bs.MaxHeightTr = maxHeightTr;
        bs.basicSprite = new Sprite { name = "basic" };
        bs.attackSpeedSprite = new Sprite { name = "attackSpeed" };
        bs.pushSprite = new Sprite { name = "push" };
        bs.damageSprite = new Sprite { name = "damage" };
        bs.legendSprite = new Sprite { name = "legend" };
        bs.godSprite = new Sprite { name = "god" };
        // PlayerBullet uses Add, not Weapon, so Weapon gives it no height transforms; its top
        // height reaches it through bs instead. Its hit effects are a pool of two inactive
        // children, PlayerHitEffects0 and PlayerHitEffects1.
        Add<PlayerBullet>(Body("PlayerBullet"), "rb", Get<Rigidbody2D>("PlayerBullet"), "bs", bs,
            "hitEffectPoolTr", Pool("PlayerHitEffects", 2), "bulletImage", Get<GameObject>("PlayerBullet").AddComponent<SpriteRenderer>());

        Transform unitHitEffects = Pool("UnitHitEffects", 2);
        Weapon<UnitNormalBullet>(Body("NormalBullet"), "rb", Get<Rigidbody2D>("NormalBullet"), "hitEffectPoolTr", unitHitEffects);
        Weapon<UnitGatlingBullet>(Body("GatlingBullet"), "rb", Get<Rigidbody2D>("GatlingBullet"), "hitEffectPoolTr", unitHitEffects);
        Weapon<RailBullet>(Body("RailBullet"), "rb", Get<Rigidbody2D>("RailBullet"));
        Weapon<PusherBullet>(Body("PusherBullet"), "rb", Get<Rigidbody2D>("PusherBullet"));
        Weapon<ParentBomb>(Body("ParentBomb"), "rb", Get<Rigidbody2D>("ParentBomb"), "childBombTr", Pool<ChildBomb>("ChildBombs"));
        // ParentMine is made with Make rather than Body, so it has no Rigidbody2D or collider; it
        // starts at the ship's height of -4.
        Weapon<ParentMine>(Make("ParentMine", false, null, new Vector3(0f, -4f)), "minPointTr", Point("MinePointMin", -2f, 0f),
            "maxPointTr", Point("MinePointMax", 2f, 3f), "childMineTr", Pool<Mine>("Mines"));
        // Laser itself is active but its root is not, so its activeInHierarchy stays false until
        // LaserRoot is turned on; FrozenBeam is built the same way.
        Weapon<Laser>(Make("Laser", true, Make("LaserRoot", false).transform), "animator", AddAnimator("Laser"));
        Weapon<FrozenBeam>(Make("FrozenBeam", true, Make("FrozenBeamRoot", false).transform), "animator", AddAnimator("FrozenBeam"));
        GameObject e_Trap = Make("E_Trap", false);
        Weapon<E_TrapLaser>(Make("E_TrapLaser", false, e_Trap.transform));
        Add<E_Trap>(e_Trap, "animator", AddAnimator("E_Trap"), "originPointTr", Point("E_TrapOrigin", 0f, 0f),
            "r_Trap", Make("RightTrap"), "l_Trap", Make("LeftTrap"), "r_TrapTr", Get<Transform>("RightTrap"),
            "l_TrapTr", Get<Transform>("LeftTrap"), "laser", Get<GameObject>("E_TrapLaser"));
        Weapon<BlackHole>(Body("BlackHole"), "rb", Get<Rigidbody2D>("BlackHole"), "animator", AddAnimator("BlackHole"));
        Weapon<ParentSun>(Body("ParentSun"), "rb", Get<Rigidbody2D>("ParentSun"), "childSunTr", Pool<ChildSun>("ChildSuns"),
            "animator", AddAnimator("ParentSun"));
        Weapon<EMPBomb>(Body("EMPBomb"), "animator", AddAnimator("EMPBomb"), "collider", Get<CircleCollider2D>("EMPBomb"));
        Weapon<ObstacleExplosion>(Body("ObstacleExplosion"));
    }

    /// <summary>
    /// Returns the stored object when it already is a T, as for GameObject, and otherwise asks that
    /// object for a T component; an unknown name throws KeyNotFoundException.
    /// </summary>
    public T Get<T>(string name)
    {
        return objects[name] is T obj ? obj : objects[name].GetComponent<T>();
    }

    public Obstacle MakeObstacle(string name, string tag, Vector3 position, bool isHeavy)
    {
        GameObject obj = Body(name, true, 1f);
        obj.tag = tag;
        obj.transform.position = position;
        return Add<Obstacle>(obj, "rb", obj.GetComponent<Rigidbody2D>(), "isHeavy", isHeavy, "hp", 1000f);
    }

    /// <summary>
    /// Only deactivates the roots, and through them their children. Nothing is destroyed or removed
    /// from roots or objects, so Get still works after Dispose.
    /// </summary>
    public void Dispose()
    {
        foreach (GameObject root in roots)
        {
            root.SetActive(false);
        }
    }

    GameObject Make(string name, bool active = true, Transform parent = null, Vector3 position = default)
    {
        GameObject obj = new GameObject(name);
        obj.SetActive(active);
        obj.transform.position = position;
        if (parent == null)
        {
            roots.Add(obj);
        }
        else
        {
            obj.transform.SetParent(parent);
        }
        objects[name] = obj;
        return obj;
    }

    GameObject Body(string name, bool active = false, float gravityScale = 0f)
    {
        GameObject obj = Make(name, active, null, new Vector3(0f, -4f));
        obj.AddComponent<Rigidbody2D>().gravityScale = gravityScale;
        obj.AddComponent<CircleCollider2D>();
        return obj;
    }

    Transform Point(string name, float x, float y)
    {
        return Make(name, true, null, new Vector3(x, y)).transform;
    }

    AudioSource Source(string name)
    {
        return Make(name).AddComponent<AudioSource>();
    }

    /// <summary>
    /// Children are named by suffixing the index, so Pool("UnitHitEffects", 2) makes
    /// UnitHitEffects0 and UnitHitEffects1, both inactive and registered for Get.
    /// </summary>
    Transform Pool(string name, int count)
    {
        Transform pool = Make(name).transform;
        for (int i = 0; i < count; i++)
        {
            Make(name + i, false, pool);
        }
        return pool;
    }

    /// <summary>
    /// Always makes two children, and each gets a collider and a T through Weapon, so pooled pieces
    /// also receive the height transforms.
    /// </summary>
    Transform Pool<T>(string name) where T : UnitBullet, new()
    {
        Transform pool = Pool(name, 2);
        for (int i = 0; i < pool.childCount; i++)
        {
            pool.GetChild(i).gameObject.AddComponent<CircleCollider2D>();
            Weapon<T>(pool.GetChild(i).gameObject);
        }
        return pool;
    }

    Animator AddAnimator(string name)
    {
        return objects[name].AddComponent<Animator>();
    }

    T Weapon<T>(GameObject obj, params object[] fields) where T : UnitBullet, new()
    {
        T weapon = Add<T>(obj, fields);
        StandIn.SetSerializedField(weapon, "maxHeightTr", maxHeightTr);
        StandIn.SetSerializedField(weapon, "minHeightTr", minHeightTr);
        return weapon;
    }

    /// <summary>
    /// fields alternate name and value: an odd count throws IndexOutOfRangeException at fields[i +
    /// 1], and a non-string name throws InvalidCastException. The component is added before its
    /// fields are filled, and on an active object AddComponent activates it right away, so any work
    /// done on activation runs before the fields are set.
    /// </summary>
    static T Add<T>(GameObject obj, params object[] fields) where T : MonoBehaviour, new()
    {
        T component = obj.AddComponent<T>();
        for (int i = 0; i < fields.Length; i += 2)
        {
            StandIn.SetSerializedField(component, (string)fields[i], fields[i + 1]);
        }
        return component;
    }
}
