/*
 * A gatling round fired with a fixed impulse. On trigger entry it damages an obstacle or boss or
 * just stops on a meteor, and either way it shows a pooled hit effect and disables itself. Damage
 * is read from the stat on each enable.
 */
using UnityEngine;

public class UnitGatlingBullet : UnitBullet
{
    [SerializeField] Rigidbody2D rb;
    [SerializeField] Transform hitEffectPoolTr;

    private float damage;
    private float speed;

    private void OnEnable()
    {
        damage = PlayData.gatlingGunStat.GetDamage();
        speed = PlayData.gatlingGunStat.defaultBulletSpeed;
        // Mass is left unchanged here, so the launch speed is defaultBulletSpeed divided by the
        // body's mass.
        rb.AddRelativeForce(Vector2.up * speed, ForceMode2D.Impulse);
        StartCoroutine("CheckBulletHeight");
    }

    protected void OnDisable()
    {
        StopCoroutine("CheckBulletHeight");
    }

    protected override void DoAction(Collider2D collision)
    {
        if (collision.CompareTag("Obstacle") || collision.gameObject.CompareTag("Boss"))
        {
            collision.GetComponent<Obstacle>().DoDamage(damage);
            // The effect is placed before the bullet is disabled, since it takes this bullet's
            // position.
            ShowHitEffect();
            gameObject.SetActive(false);
        }
        else if (collision.gameObject.CompareTag("Meteor"))
        {
            ShowHitEffect();
            gameObject.SetActive(false);
        }
    }

    protected override void DoAction(Collision2D collision)
    {
    }

    void ShowHitEffect()
    {
        // Takes the first inactive effect; when all are busy, no effect is shown.
        for (int i = 0; i < hitEffectPoolTr.childCount; i++)
        {
            if (hitEffectPoolTr.GetChild(i).gameObject.activeInHierarchy)
            {
                continue;
            }

            hitEffectPoolTr.GetChild(i).gameObject.transform.position = transform.position;
            hitEffectPoolTr.GetChild(i).gameObject.SetActive(true);
            break;
        }
    }
}
