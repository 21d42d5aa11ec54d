/*
 * These scenario tests run whole scenes. Program.Start boots the game, and Program.Do feeds it
 * commands such as taps, waits in seconds, button presses and slider values. The checks read game
 * state and the console lines counted by WorldTest. The output buffer survives Application.Quit,
 * so after a restart within one test the counts add up across both runs.
 */
using UnityEngine;
using Xunit;

public class SceneTests : WorldTest
{
	/// <summary>
	/// A tap skips the opening; the first bomb of JumpToSurvive then reaches the bottom 0.43 s on.
	/// </summary>
	private static MainSceneManager StartGame()
	{
		Program.Start();
		Program.Do("tap");
		Program.Do("wait 1");
		// Every test that uses StartGame times its taps from this point, so changing these waits
		// shifts all of them.
		Program.Do("wait 0.57");
		return MonoSingleton<MainSceneManager>.instance;
	}

	[Fact]
	public void OpeningPlaysThroughOrIsSkippedByATap()
	{
		Program.Start();
		Program.Do("wait 3.9");
		// At 3.9 s no tween is running yet; by 3.9 + 2.4 = 6.3 s one is expected to be running.
		Assert.True(Object.FindObjectOfType<iTween>() == null);
		Program.Do("wait 2.4");
		Assert.True(Object.FindObjectOfType<iTween>() != null);
		Assert.Equal(1, Count("sound: main at volume 1"));
		Assert.Equal(7, Count("sound: foot_step at volume 1"));
		Assert.Equal(1, Count("animator Police: walk = False"));
		Assert.Equal(1, Count("shown: Camera2"));
		Program.Do("wait 10");
		// The step count stays at 7 after ten more seconds, so the footsteps are expected to have
		// stopped.
		Assert.Equal(7, Count("sound: foot_step at volume 1"));
		Assert.Equal(1, Count("animator Robber: lose"));
		Assert.Equal(0, Count("shown: Fadeout"));
		Program.Do("wait 3");
		// The fade-out is expected between 16.3 s and 19.3 s, and the level load between 19.3 s
		// and 20.3 s.
		Assert.Equal(1, Count("shown: Fadeout"));
		Assert.Equal(0, Count("level loaded: JumpToSurvive"));
		Program.Do("wait 1");
		Assert.Equal(1, Count("level loaded: JumpToSurvive"));
		Assert.False(MonoSingleton<SoundManager>.instance.GetComponent<AudioSource>().isPlaying);

		Application.Quit();
		Program.Start();
		Program.Do("tap");
		// The count is 2 because the earlier run's line is still in the output; the tap shows the
		// fade-out at once.
		Assert.Equal(2, Count("shown: Fadeout"));
		Program.Do("wait 1.1");
		Assert.Equal(2, Count("level loaded: JumpToSurvive"));
	}

	[Fact]
	public void OpeningJumpersJumpAtBombsUntilDeadInterval()
	{
		Program.Start();
		Program.Do("wait 4.7");
		OpeningJumper jumper = Object.FindObjectOfType<OpeningJumper>();
		// At 4.7 s the jumper is expected to be in the air after its first jump.
		Assert.True(jumper.transform.position.y > 1f);
		Assert.Equal(1, Count("sound: jump at volume 1"));
		Program.Do("wait 4.1");
		Assert.Equal(1, Count("hidden: Trigger"));
		// By 8.8 s the trigger is hidden and the jumper is back at height 0 after exactly two
		// jumps.
		Assert.Equal(0f, jumper.transform.position.y);
		Assert.Equal(2, Count("sound: jump at volume 1"));
	}

	[Fact]
	public void TimedTapsScoreEachTurnUntilABombHitsThePlayer()
	{
		MainSceneManager main = StartGame();
		Transform enemyTrigger = Object.FindObjectOfType<OpeningJumperTrigger>().transform;
		float triggerX = enemyTrigger.position.x;
		for (int i = 0; i < 5; i++)
		{
			Program.Do("tap");
			Program.Do("wait 2");
		}
		// Each of the five taps, 2 s apart, is expected to score once and play one coin sound.
		Assert.Equal(5, MonoSingleton<ScoreManager>.instance.Score);
		Assert.Equal(5, Count("sound: coin at volume 1"));
		Assert.Equal(2, Count("shown: Fire"));
		Assert.NotEqual(triggerX, enemyTrigger.position.x);
		Assert.False(main.IsGameover);

		Program.Do("wait 2.5");
		// Without a tap, a bomb is expected to hit within 2.5 s; the game then ends with the best
		// score saved and the time scale at 0.
		Assert.True(main.IsGameover);
		Assert.Equal(5, PrefsUtil.BestScore);
		Assert.Equal(1, Count("shown: ReviewDialog"));
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void ReviewDialogCrossEndsTheGameAndCircleGoesOn()
	{
		PrefsUtil.BestScore = 3;
		MainSceneManager main = StartGame();
		// There are no taps, so the score stays 0 and the bomb 0.43 s later ends the game before
		// the cross is pressed.
		Program.Do("wait 1");
		Program.Do("cross");
		Assert.Equal(1f, Time.timeScale);
		Assert.True(main.IsGameover);
		// A score of 0 does not beat the stored 3, so the best score is unchanged.
		Assert.Equal(3, PrefsUtil.BestScore);
		Program.Do("wait 2");
		Assert.True(main.rope.GetComponent<iTween>() == null);
		Assert.Equal(1, Count("hidden: ReviewDialog"));

		Application.Quit();
		main = StartGame();
		Program.Do("wait 1");
		Program.Do("circle");
		Assert.True(PrefsUtil.Reviewed);
		Assert.Equal(1, Count("url opened: http://play.google.com/store/apps/details?id=com.example.ropejumpgame"));
		Assert.False(main.IsGameover);
		Assert.Equal(1f, Time.timeScale);
		// Choosing circle is expected to resume play, so the rope's tween is running again.
		Assert.True(main.rope.GetComponent<iTween>() != null);
	}

	[Fact]
	public void SettingsSlidersApplyVolumesAndOkClosesTheDialog()
	{
		// Reviewed is set first so that the run is expected to reach the settings commands without
		// the review dialog.
		PrefsUtil.Reviewed = true;
		StartGame();
		AudioSource bgm = MonoSingleton<SoundManager>.instance.GetComponent<AudioSource>();
		Program.Do("settings");
		Program.Do("music 0.5");
		Assert.Equal(0.5f, PrefsUtil.BGMVolume);
		Assert.Equal(0.5f, bgm.volume);
		Program.Do("sound 0.25");
		Assert.Equal(0.25f, PrefsUtil.SEVolume);
		Program.Do("ok");
		// The OK button's sound is expected to play already at the new 0.25 volume.
		Assert.Equal(1, Count("sound: button at volume 0.25"));
		Assert.True(Object.FindObjectOfType<SettingDialog>() != null);
		Program.Do("wait 0.3");
		// The dialog is still there right after OK and is gone only after the 0.3 s wait.
		Assert.True(Object.FindObjectOfType<SettingDialog>() == null);
	}
}
