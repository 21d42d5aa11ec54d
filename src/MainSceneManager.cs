using UnityEngine;

public class MainSceneManager : MonoSingleton<MainSceneManager>
{
	public Rope rope;
	public GameObject reviewDialog;

	private bool mIsGameover;

	public bool IsGameover
	{
		get { return mIsGameover; }
	}

	void Start()
	{
		rope.StartRolling();
	}

	/// <summary>
	/// This keeps a new best score. Until the player has reviewed, the first call shows the review
	/// dialog with time paused; ReviewDialog.CrossButtonClicked calls this again once it is shown.
	/// </summary>
	public void Gameover()
	{
		mIsGameover = true;
		int score = MonoSingleton<ScoreManager>.instance.Score;
		if (score > PrefsUtil.BestScore)
			PrefsUtil.BestScore = score;

		if (!PrefsUtil.Reviewed && reviewDialog != null && !reviewDialog.activeSelf)
		{
			Time.timeScale = 0f;
			reviewDialog.SetActive(true);
		}
	}

	public void Continue()
	{
		Time.timeScale = 1.0f;
		mIsGameover = false;
		rope.ResetPosition();
		rope.StartRolling();
	}
}
