/*
 * Runs the program's entry point as a user would and checks the weapon lists it prints after Awake
 * and after Update.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class SelectGunTests {
	// Runs the program as a user does, with no weapon bought yet.
	static string Run(params string[] args)
	{
		// PlayerPrefs is static, so purchases from an earlier test would otherwise carry over.
		for (int i = 1; i <= 5; i++)
			PlayerPrefs.SetInt ("isWeapon" + i + "Purchased", 0);
		var output = new StringWriter ();
		Console.SetOut (output);
		typeof (SelectGun).Assembly.EntryPoint.Invoke (null, new object[] { args });
		return output.ToString ();
	}

	[Fact]
	public void AwakeGivesWeaponsBoughtBeforePlay()
	{
		Assert.StartsWith ("Awake: ak47behavious shotgunbehavious\n", Run ("1", "4"));
	}

	[Fact]
	public void UpdateGivesWeaponsBoughtDuringPlay()
	{
		Assert.EndsWith ("Update: ak47behavious sniperbehavious\n", Run ("+", "1", "5"));
	}
}
