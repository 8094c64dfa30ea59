/*
 * Base for unit projectiles and effects. It routes trigger entry and collision entry to two
 * DoAction overloads that each subclass implements. It also provides CheckBulletHeight, which
 * subclasses start by name as a coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public abstract class UnitBullet : MonoBehaviour
{
    [SerializeField] protected Transform maxHeightTr;
    [SerializeField] protected Transform minHeightTr;

    /// <summary>
    /// Checked each physics step: the loop ends when the object passes the top or bottom marker, or
    /// goes outside the x range between minus and plus the top marker's x. The object is then
    /// disabled.
    /// </summary>
    protected IEnumerator CheckBulletHeight()
    {
        WaitForFixedUpdate wait = new WaitForFixedUpdate();
        
        while (true)
        {
            if (transform.position.y >= maxHeightTr.position.y || 
                transform.position.y <= minHeightTr.position.y ||
                transform.position.x >= maxHeightTr.position.x ||
                transform.position.x <= -maxHeightTr.position.x)
            {
                break;
            }
            yield return wait;
        }
        gameObject.SetActive(false);
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        DoAction(collision);
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        DoAction(collision);
    }
    protected abstract void DoAction(Collider2D collision);
    protected abstract void DoAction(Collision2D collision);
}
