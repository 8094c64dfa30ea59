/*
 * Registers itself as the static instance on Awake, then forwards loading (in Start) and each
 * Equip call to its single AircraftEquipCommand.
 */
using UnityEngine;

public class AircraftEquipManager : MonoBehaviour
{
    public static AircraftEquipManager instance;

    public int currentAircraftNum = 0;

    AircraftEquipCommand aircraftEquipCommand = new AircraftEquipCommand();

    private void Awake()
    {
        instance = this;
    }

    void Start()
    {
        aircraftEquipCommand.LoadData();
    }

    public void Equip(int index)
    {
        aircraftEquipCommand.Equip(index);
    }
}
