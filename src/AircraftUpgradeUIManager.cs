/*
 * Forwards upgrades to two command objects and, on request, turns on every god line.
 */
using UnityEngine;

public class AircraftUpgradeUIManager : MonoBehaviour
{
    [SerializeField]
    GameObject[] godBrightLines;

    AircraftUpgradeCommand aircraftUpgradeCommand = new AircraftUpgradeCommand();
    AircraftUpgradeGodCommand aircraftUpgradeGodCommand = new AircraftUpgradeGodCommand();

    private void Awake()
    {
        // Loads data for every index of PlayData.aircrafts, 0 through 13, in Awake.
        for (int i = 0; i < PlayData.aircrafts.Length; i++)
        {
            aircraftUpgradeCommand.LoadData(i);
        }
    }

    public void Upgrade(int index)
    {
        aircraftUpgradeCommand.Upgrade(index);
    }

    public void UpgradeGod()
    {
        aircraftUpgradeGodCommand.Upgrade(this);
    }

    public void SetOtherGodLineBright()
    {
        // Throws NullReferenceException if godBrightLines was never filled.
        for (int i = 0; i < godBrightLines.Length; i++)
        {
            godBrightLines[i].SetActive(true);
        }
    }
}
