// Stand-in for the Swarm plug-in, a sign-in and leaderboard service: init signs in at once, and
// the leaderboards keep the submitted scores and print them when shown.
using System;
using System.Collections.Generic;

public static class Swarm
{
	internal static bool mInitialized;

	public static bool isEnabled()
	{
		return true;
	}

	public static bool isInitialized()
	{
		return mInitialized;
	}

	public static bool isLoggedIn()
	{
		return mInitialized;
	}

	public static void init(int appId, string appKey)
	{
		mInitialized = true;
		SwarmLoginManager.Notify(1);
		SwarmLoginManager.Notify(3);
	}

	public static void showLogin()
	{
		Console.WriteLine("swarm login shown");
	}
}

public static class SwarmLoginManager
{
	private static List<Action<int>> mListeners = new List<Action<int>>();

	public static void addLoginListener(Action<int> listener)
	{
		mListeners.Add(listener);
	}

	internal static void Notify(int status)
	{
		foreach (Action<int> listener in mListeners.ToArray())
			listener(status);
	}
}

public static class SwarmLeaderboard
{
	private static Dictionary<int, List<double>> mScores = new Dictionary<int, List<double>>();

	public static void showLeaderboard(int leaderboardId)
	{
		List<double> scores;
		mScores.TryGetValue(leaderboardId, out scores);
		Console.WriteLine("swarm leaderboard " + leaderboardId + ": " + (scores == null ? "" : string.Join(", ", scores)));
	}

	public static void submitScoreAndShowLeaderboard(int leaderboardId, double score)
	{
		if (!mScores.ContainsKey(leaderboardId))
			mScores[leaderboardId] = new List<double>();
		mScores[leaderboardId].Add(score);
		showLeaderboard(leaderboardId);
	}
}
