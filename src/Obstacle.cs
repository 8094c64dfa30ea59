/*
 * DoDamage lowers hp and deactivates the object at hp 0 or below. Each DoSlow call multiplies
 * velocity by slowRate, so two calls at 0.5 turn (0, -4) into (0, -1).
 */
using UnityEngine;

public class Obstacle : MonoBehaviour
{
    [SerializeField]
    Rigidbody2D rb;
    [SerializeField]
    bool isHeavy;
    [SerializeField]
    float slowRate = 0.5f;

    public float hp;

    public void DoDamage(float damage)
    {
        hp -= damage;

        if (hp <= 0f)
        {
            gameObject.SetActive(false);
        }
    }

    public void DoSlow()
    {
        rb.velocity = rb.velocity * slowRate;
    }

    public bool IsHeavy()
    {
        return isHeavy;
    }
}
