/*
 * A bullet that only pushes: its mass and launch impulse both scale with the push stat. It deals
 * no damage and disables itself on colliding with an obstacle, meteor or boss.
 */
using UnityEngine;

public class PusherBullet : UnitBullet
{
    [SerializeField] Rigidbody2D rb;

    private float speed;
    private float push;

    private void OnEnable()
    {
        push = PlayData.pusherStat.GetPush();
        speed = PlayData.pusherStat.defaultBulletSpeed;
        rb.mass = push;
        // Impulse divided by mass leaves a launch speed equal to defaultBulletSpeed, while the
        // higher mass carries more momentum into the target.
        rb.AddRelativeForce(Vector2.up * speed * push, ForceMode2D.Impulse);
        StartCoroutine("CheckBulletHeight");
    }

    private void OnDisable()
    {
        StopCoroutine("CheckBulletHeight");
    }

    protected override void DoAction(Collider2D collision)
    {
    }

    protected override void DoAction(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Obstacle") || collision.gameObject.CompareTag("Meteor") || collision.gameObject.CompareTag("Boss"))
        {
            gameObject.SetActive(false);
        }
    }
}
