/*
 * Connects the game to Game Center through Unity's Social API. Init and ReportScoreToBoard each
 * authenticate the local user and continue in a callback that runs only on success. Init's chain
 * loads achievements and then reports full progress on one achievement. ReportScoreToBoard parks
 * the score in mScore until its callback posts it to the LEADER_BOARD_ID board. showLeaderboard
 * opens the native all-time leaderboard UI without authenticating first.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

public class GameCenterManager : MonoSingleton<GameCenterManager> {

	public string LEADER_BOARD_ID = "score";

	private int	mScore;

	public override void OnInitialize ()
	{
	}

	public void Init() {
		Social.localUser.Authenticate(ProcessAuthentication);
	}

	// iOS SDKのGKLocalPlayer#authenticateHandlerに相当する処理
	void ProcessAuthentication (bool success) {
		Debug.Log ("processAuthentication");
		if (success) {
			Debug.Log ("認証完了、Achievementsをチェックしています");
			Social.LoadAchievements(ProcessLoadedAchievements);
		} else {
			Debug.Log ("認証失敗");
		}
	}

	// iOS SPKのGKAchievement#loadAchievementsWithCompletionHandlerに相当する処理
	void ProcessLoadedAchievements (IAchievement[] achievements) {
		if (achievements.Length == 0) {
			Debug.Log ("エラー：Achievementsは見つかりませんでした。");
		} else {
			Debug.Log ("取得：" + achievements.Length + " achievements");
		}
		// Progress is reported whether or not any achievements were loaded, and 100 marks the
		// achievement as complete.
		Social.ReportProgress("Achievement01", 100.0f, result => {
			if (result) {
				Debug.Log ("正常にをAchievementの進捗をレポート");
			} else {
				Debug.Log ("認証失敗");
			}
		});
	}

	public void showLeaderboard () {
		Debug.Log ("showLeaderboard");

		ILeaderboard leaderboard = Social.CreateLeaderboard();
		leaderboard.id = LEADER_BOARD_ID;
		GameCenterPlatform.ShowLeaderboardUI(leaderboard.id, TimeScope.AllTime);
	}

	public void ReportScoreToBoard (int score) {
		// The score is kept in a field because the authentication callback receives only a success
		// flag; if a second call lands before the first callback fires, both reports send the
		// later score.
		mScore = score;
		Social.localUser.Authenticate(ReportScore);
	}

	void ReportScore(bool success) {
		if (success) {
			Debug.Log ("認証完了");
			Social.ReportScore(mScore, LEADER_BOARD_ID, (bool reported) =>
			                   {
				Debug.Log(reported ? "Reported score successfully" : "Failed to report score");
			});
		} else {
			Debug.Log ("認証失敗");
		}
	}

}
