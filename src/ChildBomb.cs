/*
 * Short-lived bomb fragment that reads damage and push from PlayData.bombStat on enable and
 * deactivates itself 0.5 s later. Each obstacle or boss it hits is knocked upward and damaged, and
 * the hit triggers a camera shake and a sound.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class ChildBomb : UnitBullet {
    float damage;
    float push;

    float runTime = 0.5f;
    private void OnEnable()
    {
        damage = PlayData.bombStat.GetDamage();
        push= PlayData.bombStat.GetPush();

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
            // The impulse is push × stage × 0.1, so push 5 at stage 20 gives 10 upward.
            collision.transform.GetComponent<Rigidbody2D>().AddForce(Vector2.up * push * StageManager.instance.GetStage() * 0.1f, ForceMode2D.Impulse);
            collision.transform.GetComponent<Obstacle>().DoDamage(damage);

            EZCameraShake.CameraShaker.Instance.ShakeOnce(2f, 2f, 0.1f, 1.5f);

            EsmPlayer.instance.DoBomberHitSound();
        }
    }

    protected override void DoAction(Collision2D collision)
    {
    }
}
