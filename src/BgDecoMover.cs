/*
 * Scrolls a background decoration downward at speed units per second each physics step. On
 * reaching the finish height it snaps back to the start and deactivates itself until something
 * reactivates it.
 */
using UnityEngine;
public class BgDecoMover : MonoBehaviour
{
    [SerializeField]
    float speed;
    [SerializeField]
    Transform startPosTr;
    [SerializeField]
    Transform finishPosTr;

    void Start()
    {
        transform.position = startPosTr.position;
    }
    private void FixedUpdate()
    {
        transform.position = new Vector2(transform.position.x, transform.position.y - (speed * Time.fixedDeltaTime));

        if (transform.position.y <= finishPosTr.position.y)
        {
            transform.position = startPosTr.position;

            this.gameObject.SetActive(false);
        }
    }
}
