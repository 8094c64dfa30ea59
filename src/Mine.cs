/*
 * A mine blast that lasts half a second. Each obstacle or boss that enters its trigger in that
 * time is pushed upward and damaged once, and each hit shakes the camera and plays the hit sound.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Mine : UnitBullet
{
    float damage;
    float push;

    /// <summary>
    /// Lifetime in seconds before InActivate turns the object off.
    /// </summary>
    float runTime = 0.5f;
    private void OnEnable()
    {
        damage = PlayData.mineStat.GetDamage();
        push = PlayData.mineStat.GetPush();

        StartCoroutine("InActivate");
    }


    private void OnDisable()
    {
        StopCoroutine("InActivate");
    }
    IEnumerator InActivate()
    {
        yield return new WaitForSeconds(runTime);
        gameObject.SetActive(false);
    }

    protected override void DoAction(Collider2D collision)
    {
        if(collision.CompareTag("Obstacle") || collision.gameObject.CompareTag("Boss"))
        {
            // The upward impulse grows with the stage. Example: push 10 at stage 5 gives 10 × 5 ×
            // 0.1 = 5.
            collision.transform.GetComponent<Rigidbody2D>().AddForce(Vector2.up * push * StageManager.instance.GetStage() * 0.1f, ForceMode2D.Impulse);
            collision.transform.GetComponent<Obstacle>().DoDamage(damage);
            EZCameraShake.CameraShaker.Instance.ShakeOnce(2f /*magnitude*/, 2f /*roughness*/, .1f /*fadeInTime*/, 1f /*fadeOutTime*/);
            EsmPlayer.instance.DoMineHitSound();
        }
    }

    protected override void DoAction(Collision2D collision)
    {
    }

}
