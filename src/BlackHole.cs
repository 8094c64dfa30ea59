/*
 * Black-hole bullet that pulls in and damages obstacles. On enable it loads speed, damage, run
 * time and range from PlayData.blackHoleStat and scales itself to the range. It then launches
 * along its local up and starts its animation, coroutines and loop sound. Bodies inside the
 * trigger are dragged toward its centre and damaged every physics step, then knocked downward when
 * they leave.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BlackHole : UnitBullet
{
    [SerializeField]
    Rigidbody2D rb;
    [SerializeField]
    Animator animator;

    float damage;
    float bulletSpeed;
    float runTime;

    private void OnEnable()
    {
        bulletSpeed = PlayData.blackHoleStat.defaultBulletSpeed;
        damage = PlayData.blackHoleStat.GetDamage();
        runTime = PlayData.blackHoleStat.GetRunTime();

        transform.localScale = new Vector2(PlayData.blackHoleStat.GetRange(), PlayData.blackHoleStat.GetRange());

        rb.AddRelativeForce(Vector2.up * bulletSpeed, ForceMode2D.Impulse);
        animator.SetBool("IsStart", true);
        animator.Play("BlackHoleStartAnim", -1, 0f);

        StartCoroutine("DoRun");
        StartCoroutine("CheckBulletHeight");

        EsmPlayer.instance.DoBlackHoleLoopSound();
    }
    private void OnDisable()
    {
        animator.SetBool("IsStart", false);
        EsmPlayer.instance.StopBlackHoleLoopSound();
    }

    IEnumerator DoRun()
    {
        // After runTime only the IsStart flag is cleared; this coroutine does not deactivate the
        // object.
        yield return new WaitForSeconds(runTime);
        animator.SetBool("IsStart", false);
    }

    public void InActivate()
    {
        gameObject.SetActive(false);
    }

    protected override void DoAction(Collider2D collision)
    {
    }

    private void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.CompareTag("Obstacle") || collision.gameObject.CompareTag("Boss"))
        {
            Obstacle obj = collision.GetComponent<Obstacle>();

            if (!obj.IsHeavy() && collision.attachedRigidbody.gravityScale != 0f)
            {
                // Velocity is zeroed so the pull replaces the body's own motion, and MoveTowards
                // shifts it at most fixedDeltaTime units per call.
                collision.attachedRigidbody.velocity = Vector2.zero;
                Vector2 newPos = Vector2.MoveTowards(collision.transform.position, transform.position, Time.fixedDeltaTime);
                collision.transform.position = newPos;
            }

            // Damage is a per-second rate: damage 50 with a 0.02 s step deals 1 per call.
            obj.DoDamage(damage * Time.fixedDeltaTime);
        }
    }

    private void OnTriggerExit2D(Collider2D collision)
    {
        if(collision.CompareTag("Obstacle") || collision.gameObject.CompareTag("Boss"))
        {
            collision.attachedRigidbody.AddForce(new Vector2(0f, -2f * rb.mass), ForceMode2D.Impulse);
        }
    }

    protected override void DoAction(Collision2D collision)
    {
    }
}
