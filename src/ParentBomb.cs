/*
 * A launched bomb that flies forward on an impulse. When it touches an obstacle, meteor or boss
 * trigger, it places one idle child bomb at its position, enables it and disables itself. The
 * UnitBullet height check also disables it when it leaves the bounds.
 */
using UnityEngine;

public class ParentBomb : UnitBullet
{
    [SerializeField] Rigidbody2D rb;
    [SerializeField] Transform childBombTr;

    private void OnEnable()
    {
        // The relative impulse is applied along the bomb's own up axis, so its spawn rotation sets
        // the direction.
        rb.AddRelativeForce(Vector2.up * PlayData.bombStat.defaultBulletSpeed, ForceMode2D.Impulse);
        StartCoroutine("CheckBulletHeight");
    }

    private void OnDisable()
    {
        StopCoroutine("CheckBulletHeight");
    }

    void ActivateChildBomb()
    {
        // Uses the first inactive child in the pool; when every child is active, nothing spawns.
        for (int i = 0; i < childBombTr.childCount; i++)
        {
            if (childBombTr.GetChild(i).gameObject.activeInHierarchy)
            {
                continue;
            }
            childBombTr.GetChild(i).position = transform.position;
            childBombTr.GetChild(i).gameObject.SetActive(true);
            break;
        }
    }

    protected override void DoAction(Collider2D collision)
    {
        if(collision.CompareTag("Obstacle") || collision.CompareTag("Meteor") || collision.gameObject.CompareTag("Boss"))
        {
            ActivateChildBomb();
            gameObject.SetActive(false);
        }
    }

    protected override void DoAction(Collision2D collision)
    {
    }

}
