/*
 * A carrier that drifts toward a random point inside the rectangle spanned by two marker
 * transforms. When it touches an obstacle, meteor or boss trigger, it drops one idle child mine at
 * its position and disables itself. Move and the UnitBullet bounds check run side by side as
 * coroutines.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ParentMine : UnitBullet
{
    [SerializeField] Transform minPointTr;
    [SerializeField] Transform maxPointTr;
    [SerializeField] Transform childMineTr;

    float speed;
    private void OnEnable()
    {
        speed = 3.0f;
        StartCoroutine("CheckBulletHeight");
        StartCoroutine("Move");
    }

    void ActivateChildMine()
    {
        // Takes the first inactive child; if every child is active, no mine is placed.
        for (int i = 0; i < childMineTr.childCount; i++)
        {
            if (childMineTr.GetChild(i).gameObject.activeInHierarchy)
            {
                continue;
            }
            childMineTr.GetChild(i).position = transform.position;
            childMineTr.GetChild(i).gameObject.SetActive(true);
            break;
        }
    }

    protected override void DoAction(Collider2D collision)
    {
        if (collision.CompareTag("Obstacle") || collision.CompareTag("Meteor") || collision.gameObject.CompareTag("Boss"))
        {
            ActivateChildMine();
            gameObject.SetActive(false);
        }
    }

    protected override void DoAction(Collision2D collision)
    {
    }

    IEnumerator Move()
    {
        // The target is chosen once per enable, with x and y drawn independently between the two
        // markers.
        float xPos = Random.Range(minPointTr.position.x, maxPointTr.position.x);
        float yPos = Random.Range(minPointTr.position.y, maxPointTr.position.y);

        Vector3 targetPos = new Vector3(xPos, yPos, 0);

        WaitForFixedUpdate wait = new WaitForFixedUpdate();
        while (true)
        {
            // Each step covers the fixed step's fraction of the remaining gap, so the carrier
            // slows as it approaches. With a fixed step of 0.02, it moves 2% of the distance per
            // step.
            transform.position = Vector3.Lerp(transform.position, targetPos, Time.fixedDeltaTime);
            if (transform.position == targetPos)
            {
                break;
            }
            yield return wait;
        }
    }
}
