/*
 * Loops a background strip downward at a fixed 3 units per second, set in Start. When it passes
 * the finish height, its y jumps back to the start height and x is kept.
 */
using UnityEngine;
public class BgMover : MonoBehaviour
{
    float speed;
    [SerializeField]
    Transform startPosTr;
    [SerializeField]
    Transform finishPosTr;

    bool isFirst = true;
    void Start()
    {
        speed = 3f;

        isFirst = false;
    }
    private void FixedUpdate()
    {
        transform.position = new Vector2(transform.position.x, transform.position.y - (speed * Time.fixedDeltaTime));

        if (transform.position.y <= finishPosTr.position.y)
        {
            transform.position = new Vector2(transform.position.x, startPosTr.position.y);
        }
    }
}
