/*
 * Pickup base: a trigger from a Player-tagged collider runs the subclass's EarnMoney, then hides
 * the pickup.
 */
using UnityEngine;

public abstract class Coin : MonoBehaviour
{
    protected abstract void EarnMoney();

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Player"))
        {
            EarnMoney();
            gameObject.SetActive(false);
        }
    }
}
