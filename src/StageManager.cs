/*
 * Static-instance holder of a serialized stage number, 1 unless set otherwise.
 */
using UnityEngine;

public class StageManager : MonoBehaviour
{
    public static StageManager instance;

    [SerializeField]
    int stage = 1;

    private void Awake()
    {
        instance = this;
    }

    public int GetStage()
    {
        return stage;
    }
}
