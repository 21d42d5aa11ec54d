using System.Collections.Generic;
using NendUnityPlugin.AD;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;

public class GameTests : WorldTest
{
	[Fact]
	public void SoundManagerPlaysBgmAndSeOnFreeSourcesAtSavedVolumes()
	{
		SoundManager sound = new GameObject("Sound").AddComponent<SoundManager>();
		sound.bgmClipArray = new AudioClip[] { new AudioClip(BGMName.Main, 30f) };
		sound.seClipArray = new AudioClip[] { new AudioClip(SEName.Coin, 1f) };
		MonoSingleton<SoundManager>.instance.PlayBGM(BGMName.Main);
		Assert.True(sound.GetComponent<AudioSource>().loop);
		// There are eleven plays in one frame but only ten printed lines: the test expects the
		// eleventh call to find no free source.
		for (int i = 0; i < 11; i++)
			sound.PlaySE(SEName.Coin);
		Assert.Equal(10, Count("sound: coin at volume 1"));

		PrefsUtil.BGMVolume = 0.25f;
		PrefsUtil.SEVolume = 0.5f;
		sound.ChangeVolume();
		// The coin clip is 1 s long, so after one 1-second frame the ten sources are expected to
		// be free again.
		Application.PlayFrame(1f);
		sound.PlaySE(SEName.Coin);
		sound.PlayBGM(BGMName.Main);
		// Counting the exact "0.5" and "0.25" lines keeps the earlier volume-1 lines from
		// matching.
		Assert.Equal(1, Count("sound: coin at volume 0.5"));
		Assert.Equal(1, Count("sound: main at volume 0.25"));
		// An unknown BGM name is expected to fail as a dictionary lookup, not to be ignored.
		Assert.Throws<KeyNotFoundException>(() => sound.PlayBGM("none"));
	}

	[Fact]
	public void MonoSingletonIsTheFirstAwokenThenOneFoundAlive()
	{
		ScoreManager first = new GameObject("First").AddComponent<ScoreManager>();
		first.gameObject.SetActive(false);
		ScoreManager second = new GameObject("Second").AddComponent<ScoreManager>();
		Application.PlayFrame(0.1f);
		// The first object wakes only after the second has claimed the singleton, so the second
		// stays the instance.
		first.gameObject.SetActive(true);
		Application.PlayFrame(0.1f);
		Assert.Same(second, MonoSingleton<ScoreManager>.instance);
		// The instance is expected to switch to the first object right after the destroy, with no
		// frame played between.
		Object.Destroy(second.gameObject);
		Assert.Same(first, MonoSingleton<ScoreManager>.instance);
	}

	[Fact]
	public void PrefsUtilHasDefaultsThenKeepsValues()
	{
		// These defaults hold only because the prefs were deleted when the test was constructed.
		Assert.Equal(0, PrefsUtil.BestScore);
		Assert.Equal(1f, PrefsUtil.BGMVolume);
		Assert.Equal(1f, PrefsUtil.SEVolume);
		Assert.False(PrefsUtil.Reviewed);
		Assert.Equal("", PrefsUtil.FirstLauchDate);
		PrefsUtil.BestScore = 4;
		PrefsUtil.BGMVolume = 0.3f;
		PrefsUtil.SEVolume = 0.6f;
		PrefsUtil.Reviewed = true;
		PrefsUtil.FirstLauchDate = "2026-12-13";
		Assert.Equal(4, PrefsUtil.BestScore);
		Assert.Equal(0.3f, PrefsUtil.BGMVolume);
		Assert.Equal(0.6f, PrefsUtil.SEVolume);
		Assert.True(PrefsUtil.Reviewed);
		Assert.Equal("2026-12-13", PrefsUtil.FirstLauchDate);
	}

	[Fact]
	public void GameCenterManagerReportsOnlyAfterSignIn()
	{
		GameCenterManager center = new GameObject("GameCenter").AddComponent<GameCenterManager>();
		IAchievement[] loaded = null;
		Social.refuseSignIn = true;
		center.Init();
		center.ReportScoreToBoard(3);
		Social.LoadAchievements(achievements => loaded = achievements);
		// With sign-in refused, the report of 3 is expected to unlock no achievement.
		Assert.Empty(loaded);

		Social.refuseSignIn = false;
		center.Init();
		center.ReportScoreToBoard(9);
		Social.ReportScore(5, "weekly", delegate(bool success) { });
		center.showLeaderboard();
		Social.LoadAchievements(achievements => loaded = achievements);
		// After sign-in succeeds, reporting 9 is expected to complete the first achievement to 100
		// percent.
		Assert.Equal("Achievement01", loaded[0].id);
		Assert.Equal(100.0, loaded[0].percentCompleted);
		Assert.Equal(1, Count("leaderboard score: 9"));
	}

	[Fact]
	public void SwarmManagerInitialisesFirstThenShowsTheBoard()
	{
		PrefsUtil.BestScore = 12;
		SwarmManager swarm = new GameObject("Swarm").AddComponent<SwarmManager>();
		swarm.leaderboardId = 5;
		MonoSingleton<SwarmManager>.instance.showLeaderboard();
		// The first call is expected to print the board with the best score of 12 and no login
		// screen. The second call shows the login screen and then the board again.
		Assert.Equal(1, Count("swarm leaderboard 5: 12"));
		Assert.Equal(0, Count("swarm login shown"));
		swarm.showLeaderboard();
		Assert.Equal(1, Count("swarm login shown"));
		Assert.Equal(2, Count("swarm leaderboard 5: 12"));
	}

	[Fact]
	public void NendManagerShowsTheLoadedInterstitialAndTheBanner()
	{
		NendManager nend = new GameObject("Nend").AddComponent<NendManager>();
		nend.nendAdBanner = nend.gameObject.AddComponent<NendAdBanner>();
		// One frame lets the component start up before the interstitial is asked for.
		Application.PlayFrame(0.1f);
		nend.ShowInterstitialAd();
		nend.ShowBannerAd();
		nend.HideBannerAd();
		// Carriage returns are stripped so that Console.WriteLine line endings compare the same on
		// every platform.
		Assert.Equal("interstitial ad shown: YOUR_NEND_SPOT_ID\nbanner ad shown\nbanner ad hidden\n", Output.Replace("\r", ""));
	}

	[Fact]
	public void DebugManagerIsKeptAcrossLoadLevelInDebugBuildsOnly()
	{
		// The debug-build flag is read during the frame each object starts in, so clearing it
		// later affects only the second object.
		Debug.isDebugBuild = true;
		DebugManager kept = new GameObject("Kept").AddComponent<DebugManager>();
		Application.PlayFrame(0.1f);
		Debug.isDebugBuild = false;
		DebugManager lost = new GameObject("Lost").AddComponent<DebugManager>();
		Application.PlayFrame(0.1f);
		Application.LoadLevel("Next");
		// The test uses != null rather than Assert.NotNull, because a destroyed Unity object
		// compares equal to null only through the engine's == operator.
		Assert.True(kept != null);
		Assert.True(lost == null);
	}

	[Fact]
	public void FenceOverhangsItsParentBy5EachSide()
	{
		GameObject frame = new GameObject("Frame");
		frame.AddComponent<UITexture>().width = 100;
		frame.GetComponent<UITexture>().height = 40;
		GameObject fence = new GameObject("Fence");
		fence.transform.parent = frame.transform;
		UITexture texture = fence.AddComponent<UITexture>();
		fence.AddComponent<Fence>();
		Application.PlayFrame(0.1f);
		// The parent is 100 by 40, so a 5-unit overhang on each side gives 100 + 10 = 110 and 40 +
		// 10 = 50.
		Assert.Equal(110, texture.width);
		Assert.Equal(50, texture.height);
	}

	[Fact]
	public void TestLogsOnStart()
	{
		new GameObject("Test").AddComponent<Test>();
		Application.PlayFrame(0.1f);
		Assert.Equal(1, Count("log"));
	}
}
