/*
 * Declares two serializable enums: four weapon classes including Null, and two script options.
 */
using UnityEngine;

[System.Serializable]
public enum weaponClasses
{
	Sidearm,
	Primary,
    Special,
    Null
}

[System.Serializable]
public enum wizardScripts
{
    UseEffects,
    BulletPenetration
}
