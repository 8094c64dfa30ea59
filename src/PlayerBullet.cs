/*
 * The player's own bullet. Its sprite depends on the equipped aircraft index, and its damage and
 * push come from the player's total stats at enable time. It is fired upward with an impulse and
 * disabled when it hits an obstacle, boss or meteor or leaves the bounds; hits show an effect from
 * a round-robin pool. PlayerBulletScriptable holds the sprites, bound marker and tuning numbers.
 * Each bullet writes damage and push into that shared asset, so every bullet using it reads the
 * latest values.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayerBullet : MonoBehaviour
{
    [SerializeField] Rigidbody2D rb;
    [SerializeField] PlayerBulletScriptable bs;
    [SerializeField] Transform hitEffectPoolTr;
    [SerializeField] SpriteRenderer bulletImage;

    /// <summary>
    /// The next slot in the hit effect pool; it carries over when this bullet is reused.
    /// </summary>
    private int currentBulletEffectIndex;
    private void OnEnable()
    {
        int aircraftNum = AircraftEquipManager.instance.currentAircraftNum;
        // Indices 1 to 9 cycle through the attack speed, push and damage sprites in groups of
        // three, 10 to 12 share the legend sprite, and any other nonzero index gets the god
        // sprite.
        if (aircraftNum == 0)
        {
            bulletImage.sprite = bs.basicSprite;
        }
        else if(aircraftNum == 1 || aircraftNum == 4 || aircraftNum == 7)
        {
            bulletImage.sprite = bs.attackSpeedSprite;
        }
        else if (aircraftNum == 2 || aircraftNum == 5 || aircraftNum == 8)
        {
            bulletImage.sprite = bs.pushSprite;
        }
        else if (aircraftNum == 3 || aircraftNum == 6 || aircraftNum == 9)
        {
            bulletImage.sprite = bs.damageSprite;
        }
        else if(aircraftNum == 10 || aircraftNum == 11 || aircraftNum == 12)
        {
            bulletImage.sprite = bs.legendSprite;
        }
        else
        {
            bulletImage.sprite = bs.godSprite;
        }

        bs.damage = PlayData.playerDamageStat.GetTotalStat();
        bs.push = PlayData.playerPushStat.GetTotalStat();

        // Mass is set to push and the impulse is also scaled by push, so launch speed stays equal
        // to speed while heavier bullets shove targets harder. Example: with speed 10 and push 10,
        // mass is 10 and the impulse is 100, giving 10 units per second.
        rb.mass = bs.push;

        rb.AddForce(new Vector2(0, bs.speed * bs.push), ForceMode2D.Impulse);
        StartCoroutine("CheckBulletHeight");
    }

    protected void OnDisable()
    {
        StopCoroutine("CheckBulletHeight");
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Obstacle") || collision.gameObject.CompareTag("Boss"))
        {
            // Only obstacles and bosses take damage; a meteor just stops the bullet.
            collision.transform.GetComponent<Obstacle>().DoDamage(bs.damage);
            ShowHitEffect();
            gameObject.SetActive(false);
        }
        else if (collision.gameObject.CompareTag("Meteor"))
        {
            ShowHitEffect();
            gameObject.SetActive(false);
        }
    }

    IEnumerator CheckBulletHeight()
    {
        WaitForFixedUpdate wait = new WaitForFixedUpdate();
        while (true)
        {
            // The x bounds mirror around the origin, with the marker's x as the right edge and its
            // negative as the left; unlike UnitBullet, there is no lower bound.
            if (transform.position.y >= bs.MaxHeightTr.position.y || 
                transform.position.x >= bs.MaxHeightTr.position.x || 
                transform.position.x <= -bs.MaxHeightTr.position.x)
            {
                gameObject.SetActive(false);
                break;
            }
            yield return wait;
        }
    }

    void ShowHitEffect()
    {
        // Reuses the child at currentBulletEffectIndex even if it is still active, then advances
        // the index and wraps to 0 past the last child. Example: with 4 effects, slot 3 is used,
        // then the next hit uses 0.
        for (int i = 0; i < hitEffectPoolTr.childCount; i++)
        {
            if(i != currentBulletEffectIndex)
            {
                continue;
            }

            hitEffectPoolTr.GetChild(i).gameObject.transform.position = transform.position;
            hitEffectPoolTr.GetChild(i).gameObject.SetActive(true);
            currentBulletEffectIndex++;
            if(currentBulletEffectIndex >= hitEffectPoolTr.childCount)
            {
                currentBulletEffectIndex = 0;
            }
            break;
        }
    }
}

[CreateAssetMenu]
public class PlayerBulletScriptable : ScriptableObject
{
    /// <summary>
    /// A marker transform whose y is the top bound and whose x is the horizontal half width.
    /// </summary>
    public Transform MaxHeightTr;

    public Sprite basicSprite;
    public Sprite damageSprite;
    public Sprite pushSprite;
    public Sprite attackSpeedSprite;
    public Sprite legendSprite;
    public Sprite godSprite;

    public float speed = 10f;
    /// <summary>
    /// Every enabled bullet overwrites damage and push, so these defaults matter only before the
    /// first one.
    /// </summary>
    public float damage = 1;
    public float push = 10f;
}
