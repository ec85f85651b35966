// Stand-in for the Unity engine: PlayerPrefs, kept in memory for the life of the process.
namespace UnityEngine
{
	public static class PlayerPrefs
	{
		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			object value;
			return Host.m_Prefs.TryGetValue(key, out value) && value is int ? (int)value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Host.m_Prefs[key] = value;
		}

		public static float GetFloat(string key, float defaultValue)
		{
			object value;
			return Host.m_Prefs.TryGetValue(key, out value) && value is float ? (float)value : defaultValue;
		}

		public static void SetFloat(string key, float value)
		{
			Host.m_Prefs[key] = value;
		}

		public static string GetString(string key)
		{
			object value;
			return Host.m_Prefs.TryGetValue(key, out value) && value is string ? (string)value : string.Empty;
		}

		public static void SetString(string key, string value)
		{
			Host.m_Prefs[key] = value;
		}

		// The values already live in memory for the whole process; there is nothing more to write.
		public static void Save()
		{
		}
	}
}
