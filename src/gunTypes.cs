/*
 * Declares one serializable enum listing four gun types by name.
 */
using UnityEngine;

[System.Serializable]
public enum gunTypes
{
    hitscan,
    launcher,
    melee,
    spray
}
