/*
 * EMP blast that waits PlayData.empStat.runTime, then briefly enables its collider to shove each
 * overlapping obstacle or boss away from its centre. After that it deactivates itself. The range
 * sets its scale and the push sets the strength of the shove.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class EMPBomb : UnitBullet
{
    [SerializeField]
    Animator animator;
    [SerializeField]
    CircleCollider2D collider;

    float push;
    float range;
    WaitForSeconds wait_run;
    private void Awake()
    {
        // The wait is built once in Awake, so later changes to runTime are not picked up by this
        // instance.
        wait_run = new WaitForSeconds(PlayData.empStat.runTime);
    }   
    private void OnEnable()
    {
        // The collider starts off on each enable, because the previous run leaves it on.
        collider.enabled = false;

        push = PlayData.empStat.GetPush();
        range = PlayData.empStat.GetRange();

        transform.localScale = new Vector3(range, range, 0f);

        animator.Play("NoAnim", -1, 0f);
        StartCoroutine("Activate");
    }

    IEnumerator Activate()
    {
        animator.SetBool("IsOpen", true);

        yield return wait_run;

        DoAttack();
        animator.SetBool("IsOpen", false);

        // Waiting one physics step lets the newly enabled collider register its overlaps before
        // the object turns off.
        yield return new WaitForFixedUpdate();
        gameObject.SetActive(false);
    }

    private void DoAttack()
    {
        collider.enabled = true;
    }

    protected override void DoAction(Collider2D collision)
    {
        if (collision.CompareTag("Obstacle") || collision.gameObject.CompareTag("Boss"))
        {
            Vector2 diff = collision.transform.position - transform.position;
            diff = diff.normalized;
            collision.transform.GetComponent<Rigidbody2D>().AddForce(new Vector2(diff.x * push, diff.y * push) * StageManager.instance.GetStage() * 0.1f, ForceMode2D.Impulse);

        }
    }

    protected override void DoAction(Collision2D collision)
    {
    }
}
