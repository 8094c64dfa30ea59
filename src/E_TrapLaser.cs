/*
 * A trap beam that keeps damaging obstacles and bosses inside its trigger while enabled; its
 * looping sound runs from enable to disable.
 */
using UnityEngine;

public class E_TrapLaser : UnitBullet
{
    float damage;

    private void OnEnable()
    {
        // Damage is read once per enable, so a stat change takes effect on the next activation.
        damage = PlayData.e_TrapStat.GetDamage();
        EsmPlayer.instance.DoE_trapLoopSound();
    }

    private void OnDisable()
    {
        EsmPlayer.instance.StopE_trapLoopSound();
    }

    protected override void DoAction(Collider2D collision)
    {
        if(collision.CompareTag("Obstacle") || collision.gameObject.CompareTag("Boss"))
        {
            // Scaling by the fixed step makes damage a per-second rate while the collider stays in
            // the trigger; the base class's entry call adds one more step's worth.
            collision.GetComponent<Obstacle>().DoDamage(damage * Time.fixedDeltaTime);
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
