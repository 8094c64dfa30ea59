/*
 * Pulsing sun fragment that deals a quarter of PlayData.sunStat damage and is scaled to the sun
 * range. A coroutine alternates a 0.2 s idle phase with a 0.05 s active phase, counted in physics
 * steps. Overlapping obstacles or bosses take damage only while the fragment is active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ChildSun : UnitBullet
{
    float damage;

    const float attackTime = 0.05f;
    const float waitTime = 0.2f;

    float currentWaitTime;
    float currentAttackTime;

    bool isActive = false;

    private void OnEnable()
    {
        damage = PlayData.sunStat.GetDamage() * 0.25f;

        currentAttackTime = attackTime;
        currentWaitTime = waitTime;

        // Each enable restarts in the idle phase with both timers full.
        isActive = false;

        transform.localScale = new Vector2(PlayData.sunStat.GetRange(), PlayData.sunStat.GetRange());

        StartCoroutine("Activate");
    }

    IEnumerator Activate()
    {
        WaitForFixedUpdate wait = new WaitForFixedUpdate();

        while(true)
        {
            yield return wait;

            if(isActive)
            {
                currentAttackTime -= Time.fixedDeltaTime;
                if(currentAttackTime <= 0f)
                {
                    isActive = !isActive;
                    currentAttackTime = attackTime;
                }
            }
            else
            {
                currentWaitTime -= Time.fixedDeltaTime;
                if (currentWaitTime <= 0f)
                {
                    isActive = !isActive;
                    currentWaitTime = waitTime;
                }
            }
        }
    }

    protected override void DoAction(Collider2D collision)
    {
    }
    protected override void DoAction(Collision2D collision)
    {
    }

    private void OnTriggerStay2D(Collider2D collision)
    {
        if (!isActive)
            return;

        if (collision.CompareTag("Obstacle") || collision.gameObject.CompareTag("Boss"))
        {
            Debug.Log("응 딜타임");
            // Damage is flat per physics step, not scaled by time. At a 0.02 s step an active
            // phase lasts about three steps, so each pulse deals roughly three hits.
            collision.transform.GetComponent<Obstacle>().DoDamage(damage);
        }
    }
}
