// Plays the Unity host's part: wires SelectGun as the scene would, then sends Awake and Update.
// Arguments: the weapons (1-5) bought before play, then +, then those bought during play.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

var gun = new SelectGun ();
var fields = typeof (SelectGun).GetFields ();
foreach (var field in fields)
	field.SetValue (gun, new WeaponBehavior ());
gun.ak47defaultbehavious.haveWeapon = true;

void Play(string message, IEnumerable<string> bought)
{
	foreach (var number in bought)
		PlayerPrefs.SetInt ("isWeapon" + number + "Purchased", 1);
	typeof (SelectGun).GetMethod (message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (gun, null);
	var given = fields.Where (f => ((WeaponBehavior) f.GetValue (gun)).haveWeapon).Select (f => f.Name);
	Console.WriteLine (message + ": " + string.Join (" ", given));
}

var plus = Array.IndexOf (args, "+");
if (plus < 0)
	plus = args.Length;
Play ("Awake", args.Take (plus));
Play ("Update", args.Skip (plus + 1));
