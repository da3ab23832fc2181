// Stand-in for the Unity engine, which is not rebuilt here: only what SelectGun.cs calls.
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {}

	public static class PlayerPrefs {
		static Dictionary<string, int> values = new Dictionary<string, int> ();

		public static int GetInt(string key)
		{
			return values.GetValueOrDefault (key);
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}
	}
}

namespace UnityEngine.UI {}
