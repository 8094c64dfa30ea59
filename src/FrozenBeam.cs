/*
 * A freezing beam that, while enabled, slows and damages obstacles and bosses in its trigger each
 * physics step. Enabling it plays the start animation and starts a coroutine chain. Activate waits
 * the run time, then InActivate sets the end flag, waits the end time and turns off the parent
 * object. Turning off the parent also disables this beam and stops its loop sound.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FrozenBeam : UnitBullet
{
    [SerializeField] Animator animator;
    WaitForSeconds wait_run;
    WaitForSeconds wait_end;

    float damage;
    private void Awake()
    {
        // The end time is read once here; OnEnable does not refresh it.
        wait_end = new WaitForSeconds(PlayData.frozenBeamStat.endTime);
        wait_run = new WaitForSeconds(PlayData.frozenBeamStat.GetRunTime());
    }

    private void OnEnable()
    {
        // The run time is rebuilt on each enable, so the latest run time stat replaces the value
        // cached in Awake.
        wait_run = new WaitForSeconds(PlayData.frozenBeamStat.GetRunTime());
        damage = PlayData.frozenBeamStat.GetDamage();

        animator.SetBool("IsEnd", false);
        animator.Play("StartAnim", -1, 0);
        // Unity stops this coroutine when the object is deactivated.
        StartCoroutine("Activate");
        EsmPlayer.instance.DoFreezerLoopSound();
    }

    private void OnDisable()
    {
        EsmPlayer.instance.StopFreezerLoopSound();
    }
    IEnumerator Activate()
    {
        yield return wait_run;
        StartCoroutine("InActivate");
    }

    IEnumerator InActivate()
    {
        animator.SetBool("IsEnd", true);
        yield return wait_end;
        transform.parent.gameObject.SetActive(false);
        EsmPlayer.instance.StopFreezerLoopSound();
    }

    protected override void DoAction(Collider2D collision)
    {
        if (collision.CompareTag("Obstacle") || collision.gameObject.CompareTag("Boss"))
        {
            Obstacle obstacle = collision.GetComponent<Obstacle>();
            // Tagged colliders without an Obstacle component are skipped, and neither slowed nor
            // damaged.
            if (obstacle == null)
            {
                return;
            }
            obstacle.DoSlow();
            // Multiplying by the fixed step makes damage build up as a rate per second of contact.
            obstacle.DoDamage(damage * Time.fixedDeltaTime);
        }
    }

    private void OnTriggerStay2D(Collider2D collision)
    {
        DoAction(collision);
    }
    protected override void DoAction(Collision2D collision)
    {

    }


}
