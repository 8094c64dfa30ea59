/*
 * A rail gun round whose mass is the push stat, so it carries more momentum at the same speed. A
 * physical collision with an obstacle or boss deals damage, and hitting an obstacle, boss or
 * meteor disables it.
 */
using UnityEngine;

public class RailBullet : UnitBullet
{
    [SerializeField] Rigidbody2D rb;

    private float damage;
    private float speed;

    private void OnEnable()
    {
        damage = PlayData.railGunStat.GetDamage();
        speed = PlayData.railGunStat.defaultBulletSpeed;
        rb.mass = PlayData.railGunStat.GetPush();
        // Multiplying by mass keeps the launch speed at defaultBulletSpeed; with push 4 and speed
        // 5, the impulse is 20.
        rb.AddRelativeForce(Vector2.up * speed * rb.mass, ForceMode2D.Impulse);
        StartCoroutine("CheckBulletHeight");
    }

    protected void OnDisable()
    {
        StopCoroutine("CheckBulletHeight");
    }

    protected override void DoAction(Collider2D collision)
    {
    }

    /// <summary>
    /// Only solid collisions are handled; trigger contacts do nothing.
    /// </summary>
    protected override void DoAction(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Obstacle") || collision.gameObject.CompareTag("Boss"))
        {
            collision.gameObject.GetComponent<Obstacle>().DoDamage(damage);
            gameObject.SetActive(false);
        }
        else if (collision.gameObject.CompareTag("Meteor"))
        {
            gameObject.SetActive(false);
        }
    }
}
