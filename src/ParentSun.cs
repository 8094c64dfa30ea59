/*
 * A sun projectile that is launched upward, scaled to the current range, and halts once it reaches
 * activeYPos. It then fires the Shoot trigger, starts its loop sound and runs CheckRunTime.
 * CheckRunTime enables one idle child sun for the run time, then fires Finish and disables all
 * children. Disabling the parent also stops the loop sound and switches every child off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ParentSun : UnitBullet
{
    [SerializeField] Rigidbody2D rb;
    [SerializeField] Transform childSunTr;
    [SerializeField] Animator animator;

    float runTime, speed;

    /// <summary>
    /// The world y at or above which the sun stops and starts firing.
    /// </summary>
    float activeYPos = 1f;
    private void OnEnable()
    {
        speed = PlayData.sunStat.defaultBulletSpeed;
        runTime = PlayData.sunStat.GetRunTime();
        // Range sets both axes, so range 1.5 makes the sun 1.5 times its base size.
        transform.localScale = new Vector2(PlayData.sunStat.GetRange(), PlayData.sunStat.GetRange());
        rb.AddRelativeForce(Vector2.up * speed, ForceMode2D.Impulse);
        StartCoroutine("CheckActivePos");
    }
    private void OnDisable()
    {
        EsmPlayer.instance.StopSunLoopSound();
        // Children are switched off here too, so they do not outlive a parent that is disabled
        // early.
        InActivateChildSun();
    }

    IEnumerator CheckActivePos()
    {
        WaitForFixedUpdate wait = new WaitForFixedUpdate();
        while (true)
        {
            // It waits first, so the height is first checked after a physics step has applied the
            // launch impulse.
            yield return wait;
            if (transform.position.y < activeYPos)
            {
                continue;
            }
            // Zeroing the velocity holds the sun in place while it fires.
            rb.velocity = Vector2.zero;

            animator.SetTrigger("Shoot");

            // This is started before the loop sound and the break, so the timer runs independently
            // of this coroutine ending.
            StartCoroutine("CheckRunTime");
            EsmPlayer.instance.DoSunLoopSound();
            break;
        }
    }

    IEnumerator CheckRunTime()
    {
        ActivateChildSun();
        yield return new WaitForSeconds(runTime);

        animator.SetTrigger("Finish");

        InActivateChildSun();
    }

    void ActivateChildSun()
    {
        // Enables only the first inactive child; if all are active, none is added.
        for (int i = 0; i < childSunTr.childCount; i++)
        {
            if (childSunTr.GetChild(i).gameObject.activeInHierarchy)
            {
                continue;
            }
            childSunTr.GetChild(i).position = transform.position;
            childSunTr.GetChild(i).gameObject.SetActive(true);
            break;
        }
    }

    void InActivateChildSun()
    {
        for (int i = 0; i < childSunTr.childCount; i++)
        {
            childSunTr.GetChild(i).gameObject.SetActive(false);
        }
    }


    protected override void DoAction(Collider2D collision)
    {
    }

    protected override void DoAction(Collision2D collision)
    {
    }

    void InActivate()
    {
        gameObject.SetActive(false);
    }
}
