/*
 * Shows planet decorations at random intervals. A countdown drawn between the min and max show
 * times ticks down each physics step. When it expires, one random decoration is activated, but
 * only if none is already showing; the timer is redrawn either way.
 */
using UnityEngine;
public class BgMaker : MonoBehaviour
{
    [SerializeField]
    float minDecoShowTime;
    [SerializeField]
    float maxDecoShowTime;

    float curDecoShowTime;
    [SerializeField]
    GameObject[] planetDecos = new GameObject[2];

    void Start()
    {
        SetDecoShowTime();
    }
    private void FixedUpdate()
    {
        curDecoShowTime -= Time.fixedDeltaTime;

        if(curDecoShowTime <= 0f)
        {
            ShowDeco();
            SetDecoShowTime();
        }
    }
    void SetDecoShowTime()
    {
        curDecoShowTime = Random.Range(minDecoShowTime, maxDecoShowTime);
    }
    void ShowDeco()
    {
        for(int i =0; i < planetDecos.Length; i++)
        {
            if(planetDecos[i].activeInHierarchy)
            {
                return;
            }
        }

        // Every entry is inactive at this point, so the first pick succeeds. The array needs at
        // least one entry.
        while (true)
        {
            int index = Random.Range(0, planetDecos.Length);
            if (planetDecos[index].activeInHierarchy)
                continue;
            planetDecos[index].SetActive(true);
            break;
        }
    }
}
