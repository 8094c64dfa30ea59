/*
 * A beam weapon that stretches its parent along x to the current range and damages obstacles and
 * bosses in its trigger each physics step. On enable it starts Activate, which waits the run time
 * and then starts InActivate. InActivate sets the end flag, waits the end time and disables the
 * parent, which ends the loop sound.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Laser : UnitBullet
{
    [SerializeField] Animator animator;

    float damage;
    float range;

    WaitForSeconds wait_run;
    WaitForSeconds wait_end;

    private void Awake()
    {
        // The run time is the default value, cached once here, while damage and range are read on
        // every enable.
        wait_run = new WaitForSeconds(PlayData.laserStat.defaultRunTime);
        wait_end = new WaitForSeconds(PlayData.laserStat.endTime);
    }
    private void OnEnable()
    {
        damage = PlayData.laserStat.GetDamage();
        range = PlayData.laserStat.GetRange();
        // This scales the parent, not this object, so range 2 doubles the beam's length along x.
        transform.parent.localScale = new Vector3(range, 1, 1);
        StartCoroutine("Activate");

        animator.SetBool("IsEnd", false);
        animator.Play("StartAnim", -1, 0);

        EsmPlayer.instance.DoLaserLoopSound();
    }

    private void OnDisable()
    {
        EsmPlayer.instance.StopLaserLoopSound();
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
        EsmPlayer.instance.StopLaserLoopSound();
    }

    protected override void DoAction(Collider2D collision)
    {
        if (collision.CompareTag("Obstacle") || collision.gameObject.CompareTag("Boss"))
        {
            // Damage times the fixed step gives damage per second of contact; the base class's
            // entry call adds one extra step.
            collision.transform.GetComponent<Obstacle>().DoDamage(damage * Time.fixedDeltaTime);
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
