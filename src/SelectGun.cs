/*
 * Loads saved weapon purchases from PlayerPrefs and sets the matching WeaponBehavior haveWeapon
 * flags, once in Awake and again each frame in Update, so a purchase saved while the scene runs is
 * picked up.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectGun : MonoBehaviour {
	public WeaponBehavior mp5behavious;
	public WeaponBehavior m4behavious;
	public WeaponBehavior ak47behavious;
	public WeaponBehavior ak47defaultbehavious;
	public WeaponBehavior shotgunbehavious;
	public WeaponBehavior sniperbehavious;

	void Awake()
	{
		// The key becomes "isWeapon1Purchased", and a missing key reads as 0, so an unbought
		// weapon keeps its Inspector value.
		if (PlayerPrefs.GetInt ("isWeapon" + 1 + "Purchased") == 1) {
			ak47defaultbehavious.haveWeapon = false;
			ak47behavious.haveWeapon = true;
		}

		if (PlayerPrefs.GetInt ("isWeapon" + 2 + "Purchased") == 1) {
			m4behavious.haveWeapon = true;
		}

		if (PlayerPrefs.GetInt ("isWeapon" + 3 + "Purchased") == 1) {
			mp5behavious.haveWeapon = true;
		}

		if (PlayerPrefs.GetInt ("isWeapon" + 4 + "Purchased") == 1) {
			shotgunbehavious.haveWeapon = true;
		}

		if (PlayerPrefs.GetInt ("isWeapon" + 5 + "Purchased") == 1) {
			sniperbehavious.haveWeapon = true;
		}
	}

	/// <summary>
	/// These branches only ever grant weapons, so deleting a saved key later never takes one away
	/// here.
	/// </summary>
	void Update()
	{
		// A bought ak47 takes the default rifle's place, as in Awake.
		if (PlayerPrefs.GetInt ("isWeapon" + 1 + "Purchased") == 1) {
			ak47defaultbehavious.haveWeapon = false;
			ak47behavious.haveWeapon = true;
		}

		if (PlayerPrefs.GetInt ("isWeapon" + 2 + "Purchased") == 1) {
			m4behavious.haveWeapon = true;
		}

		if (PlayerPrefs.GetInt ("isWeapon" + 3 + "Purchased") == 1) {
			mp5behavious.haveWeapon = true;
		}

		if (PlayerPrefs.GetInt ("isWeapon" + 4 + "Purchased") == 1) {
			shotgunbehavious.haveWeapon = true;
		}

		if (PlayerPrefs.GetInt ("isWeapon" + 5 + "Purchased") == 1) {
			sniperbehavious.haveWeapon = true;
		}
	}
}
