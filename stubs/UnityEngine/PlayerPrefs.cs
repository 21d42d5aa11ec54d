// Stand-in for the Unity engine's PlayerPrefs, kept in memory.
using System.Collections.Generic;

namespace UnityEngine
{
public static class PlayerPrefs
{
	private static Dictionary<string, object> mValues = new Dictionary<string, object>();

	public static int GetInt(string key, int defaultValue = 0)
	{
		return mValues.ContainsKey(key) ? (int)mValues[key] : defaultValue;
	}

	public static void SetInt(string key, int value)
	{
		mValues[key] = value;
	}

	public static float GetFloat(string key, float defaultValue = 0f)
	{
		return mValues.ContainsKey(key) ? (float)mValues[key] : defaultValue;
	}

	public static void SetFloat(string key, float value)
	{
		mValues[key] = value;
	}

	public static string GetString(string key, string defaultValue = "")
	{
		return mValues.ContainsKey(key) ? (string)mValues[key] : defaultValue;
	}

	public static void SetString(string key, string value)
	{
		mValues[key] = value;
	}

	public static void Save()
	{
	}

	public static void DeleteAll()
	{
		mValues.Clear();
	}
}
}
