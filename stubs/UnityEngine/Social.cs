// Stand-in for the Unity engine's Social API over Game Center, a sign-in service: the local user
// signs in at once unless a test sets refuseSignIn; reported progress and scores are kept here, and
// GameCenterPlatform shows one leaderboard's scores.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
public interface IAchievement
{
	string id { get; }
	double percentCompleted { get; }
}

public class LocalUser
{
	public void Authenticate(Action<bool> callback)
	{
		Social.mSignedIn = !Social.refuseSignIn;
		callback(Social.mSignedIn);
	}
}

public interface ILeaderboard
{
	string id { get; set; }
}

public enum TimeScope { AllTime }
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
public class GameCenterPlatform
{
	public static void ShowLeaderboardUI(string leaderboardID, TimeScope timeScope)
	{
		List<long> scores;
		Social.mScores.TryGetValue(leaderboardID, out scores);
		Console.WriteLine("leaderboard " + leaderboardID + ": " + (scores == null ? "" : string.Join(", ", scores)));
	}
}
}

namespace UnityEngine
{
public static class Social
{
	private class Achievement : IAchievement
	{
		public string id { get; set; }
		public double percentCompleted { get; set; }
	}

	private class Leaderboard : ILeaderboard
	{
		public string id { get; set; }
	}

	private static List<IAchievement> mAchievements = new List<IAchievement>();
	internal static Dictionary<string, List<long>> mScores = new Dictionary<string, List<long>>();
	internal static bool mSignedIn;

	public static bool refuseSignIn;
	public static LocalUser localUser = new LocalUser();

	public static void LoadAchievements(Action<IAchievement[]> callback)
	{
		callback(mAchievements.ToArray());
	}

	public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
	{
		if (mSignedIn)
		{
			Achievement achievement = new Achievement();
			achievement.id = achievementID;
			achievement.percentCompleted = progress;
			mAchievements.Add(achievement);
		}
		callback(mSignedIn);
	}

	public static void ReportScore(long score, string board, Action<bool> callback)
	{
		if (mSignedIn)
		{
			if (!mScores.ContainsKey(board))
				mScores[board] = new List<long>();
			mScores[board].Add(score);
		}
		callback(mSignedIn);
	}

	public static ILeaderboard CreateLeaderboard()
	{
		return new Leaderboard();
	}

	internal static void Reset()
	{
		mAchievements.Clear();
		mScores.Clear();
		mSignedIn = false;
		refuseSignIn = false;
	}
}
}
