// Stand-ins for the Unity engine's Time, Input, Random, Debug and WaitForSeconds.
using System;

namespace UnityEngine
{
public static class Time
{
	public static float deltaTime;
	public static float timeScale = 1f;

	/// <summary>
	/// Game time since the world began, in scaled seconds.
	/// </summary>
	public static float time;
}

public static class Input
{
	internal static bool mPressed;
	internal static bool mDown;

	public static bool GetMouseButtonDown(int button)
	{
		return button == 0 && mDown;
	}

	/// <summary>
	/// The host's click: the button is down during the next frame.
	/// </summary>
	public static void PressMouseButton()
	{
		mPressed = true;
	}
}

public static class Random
{
	private static System.Random mRandom = new System.Random();

	public static int Range(int min, int max)
	{
		return mRandom.Next(min, max);
	}

	public static float Range(float min, float max)
	{
		return min + (float)mRandom.NextDouble() * (max - min);
	}
}

public static class Debug
{
	public static bool isDebugBuild;

	public static void Log(object message)
	{
		Console.WriteLine(message);
	}
}

public class WaitForSeconds
{
	internal float mSeconds;

	public WaitForSeconds(float seconds)
	{
		mSeconds = seconds;
	}
}
}
