/*
 * Trap that slides two halves outward from an origin and switches on a laser once they are in
 * place. After its run time it plays the end animation, and after the end time it activates the
 * right and left trap objects and deactivates itself. Both timings come from PlayData.e_TrapStat.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class E_Trap : MonoBehaviour
{
    [SerializeField]
    Animator animator;
    [SerializeField]
    Transform originPointTr;
    [SerializeField]
    GameObject r_Trap;
    [SerializeField]
    GameObject l_Trap;
    [SerializeField]
    Transform r_TrapTr;
    [SerializeField]
    Transform l_TrapTr;
    [SerializeField]
    GameObject laser;

    float runTime;
    WaitForSeconds wait_run;
    WaitForSeconds wait_end;
    Vector3 r_targetPos = new Vector3(2.5f, 0f, 0f);
    Vector3 l_targetPos = new Vector3(-2.5f, 0f, 0f);
    private void Awake()
    {
        wait_end = new WaitForSeconds(PlayData.e_TrapStat.endTime);
        wait_run = new WaitForSeconds(PlayData.e_TrapStat.GetRunTime());
    }
    private void OnEnable()
    {
        // Rebuilt on every enable, replacing the Awake value, so the current GetRunTime result is
        // used.
        wait_run = new WaitForSeconds(PlayData.e_TrapStat.GetRunTime());

        laser.SetActive(false);

        animator.SetBool("IsEnd", false);
        StartCoroutine("Activate");

        r_TrapTr.position = originPointTr.position;
        l_TrapTr.position = originPointTr.position;

        StartCoroutine("Move");

        EsmPlayer.instance.DoBomberShootSound();
    }

    IEnumerator Activate()
    {
        yield return wait_run;

        animator.SetBool("IsEnd", true);

        yield return wait_end;

        r_Trap.SetActive(true);
        l_Trap.SetActive(true);

        transform.gameObject.SetActive(false);
    }

    IEnumerator Move()
    {
        WaitForFixedUpdate wait = new WaitForFixedUpdate();

        while (true)
        {
            // Each step covers fixedDeltaTime × 3 of the remaining gap (6% at a 0.02 s step), so
            // the halves ease in and never quite arrive. The targets are world points at y 0.
            l_TrapTr.position = Vector3.Lerp(l_TrapTr.position, l_targetPos, Time.fixedDeltaTime * 3f);
            r_TrapTr.position = Vector3.Lerp(r_TrapTr.position, r_targetPos, Time.fixedDeltaTime * 3f);

            // Only the right half is checked, with a 0.01 tolerance. If the run time ends first,
            // deactivation stops this coroutine before the laser turns on.
            if(r_TrapTr.position.x >= r_targetPos.x - 0.01f)
            {
                laser.transform.position = new Vector2(laser.transform.position.x, 0.01f);
                laser.SetActive(true);
                break;
            }
                

            yield return wait;
        }
    }
}
