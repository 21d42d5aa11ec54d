using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The host: it does the engine's and the scenes' part. It builds the scenes in code, plays frames
/// of 1/30 s of game time and takes the player's actions from standard input, one a line.
/// </summary>
public static class Program
{
	private const string Words = "tap, wait S, settings, music V, sound V, ok, cross, circle, ranking, report, swarm, banner show, banner hide, interstitial";

	private static string mScene;
	private static float mBuiltAt;
	private static SettingDialog mSettings;
	private static ReviewDialog mReview;

	static void Main()
	{
		Start();
		string line;
		while ((line = Console.ReadLine()) != null)
			Do(line);
	}

	public static void Start()
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Application.onLoadLevel = Scenes.Build;
		Application.LoadLevel("Opening");
	}

	public static void Built(string scene, SettingDialog settings, ReviewDialog review)
	{
		mScene = scene;
		mBuiltAt = Time.time;
		mSettings = settings;
		mReview = review;
	}

	public static void Do(string line)
	{
		string[] words = line.Trim().Split(' ');
		float seconds = 1f / 30f;
		float value;
		float.TryParse(words.Length > 1 ? words[1] : "", out value);
		bool review = mReview != null && mReview.gameObject.activeSelf;
		GameCenterManager center = MonoSingleton<GameCenterManager>.instance;
		NendManager nend = MonoSingleton<NendManager>.instance;
		switch (words[0] + (words[0] == "banner" && words.Length > 1 ? " " + words[1] : ""))
		{
			case "tap": Input.PressMouseButton(); break;
			case "wait": seconds = value; break;
			case "settings": if (mSettings != null) mSettings.gameObject.SetActive(true); break;
			case "music": if (mSettings != null) mSettings.musicSlider.value = value; break;
			case "sound": if (mSettings != null) mSettings.SoundSlider.value = value; break;
			case "ok": if (mSettings != null) mSettings.OnOKButtonClicked(); break;
			case "cross": if (review) mReview.CrossButtonClicked(); break;
			case "circle": if (review) mReview.CircleButtonClicked(); break;
			case "ranking": if (center != null) center.showLeaderboard(); break;
			case "report": if (center != null) center.ReportScoreToBoard(MonoSingleton<ScoreManager>.instance.Score); break;
			case "swarm": MonoSingleton<SwarmManager>.instance.showLeaderboard(); break;
			case "banner show": nend.ShowBannerAd(); break;
			case "banner hide": nend.HideBannerAd(); break;
			case "interstitial": nend.ShowInterstitialAd(); break;
			default: Console.WriteLine("words: " + Words); break;
		}
		for (int i = Math.Max(1, (int)Math.Round(seconds * 30f)); i > 0; i--)
			Application.PlayFrame(1f / 30f);
		MainSceneManager main = MonoSingleton<MainSceneManager>.instance;
		ScoreManager score = MonoSingleton<ScoreManager>.instance;
		Console.WriteLine(mScene + " " + (Time.time - mBuiltAt).ToString("0.00") + "s score " + (score == null ? 0 : score.Score) + " best " + PrefsUtil.BestScore + " over " + (main != null && main.IsGameover));
	}
}
