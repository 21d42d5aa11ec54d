// Stand-in for the Unity engine's Social API over Game Center, a sign-in service: the local user
// signs in at once unless a test sets refuseSignIn; reported progress and scores are kept here.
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

public class Leaderboard
{
	public string id;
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

	private static List<IAchievement> mAchievements = new List<IAchievement>();
	private static List<string> mScores = new List<string>();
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
			mScores.Add(board + ": " + score);
		callback(mSignedIn);
	}

	public static Leaderboard CreateLeaderboard()
	{
		return new Leaderboard();
	}

	public static void ShowLeaderboardUI()
	{
		Console.WriteLine("leaderboard: " + string.Join(", ", mScores));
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
