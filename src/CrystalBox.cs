/*
 * Abstract shop entry whose Buy override applies the purchase.
 */
using UnityEngine;
public abstract class CrystalBox
{
    public abstract void Buy();
}
