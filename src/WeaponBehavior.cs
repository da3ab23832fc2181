/*
 * A MonoBehaviour holding one flag: whether the player has this weapon.
 */
using UnityEngine;

public class WeaponBehavior : MonoBehaviour {
	public bool haveWeapon;
}
