/*
 * A half-second blast that shoves obstacles and bosses entering its trigger directly away from its
 * center and shakes the camera; it deals no damage.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ObstacleExplosion : UnitBullet
{
    float damage;
    float push;

    float runTime = 0.5f;
    private void OnEnable()
    {
        damage = 0;
        // Push strength equals the current stage number.
        push = StageManager.instance.GetStage();

        StartCoroutine("Activate");
    }
    private void OnDisable()
    {
        StopCoroutine("Activate");
    }
    IEnumerator Activate()
    {
        yield return new WaitForSeconds(runTime);
        gameObject.SetActive(false);
    }
    protected override void DoAction(Collider2D collision)
    {
        if (collision.CompareTag("Obstacle") || collision.gameObject.CompareTag("Boss"))
        {
            // Normalizing keeps the impulse the same at any distance. Example: at stage 3, the
            // impulse is 3 × 80 = 240 along the unit direction.
            Vector2 vector = collision.transform.position - transform.position;
            vector = vector.normalized;
            collision.transform.GetComponent<Rigidbody2D>().AddForce(new Vector2(vector.x * push, vector.y * push) * 80, ForceMode2D.Impulse);
            EZCameraShake.CameraShaker.Instance.ShakeOnce(3f /*magnitude*/, 3f /*roughness*/, .1f /*fadeInTime*/, 1.5f /*fadeOutTime*/);
        }
    }

    protected override void DoAction(Collision2D collision)
    {
    }

}
