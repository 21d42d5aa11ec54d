/*
 * Keeps a scene-persistent singleton that connects to the Swarm leaderboard service: a login
 * listener submits the stored best score on login, and showLeaderboard either opens the
 * leaderboard or first initializes the service.
 */
using UnityEngine;
using System;

public class SwarmManager : MonoSingleton<SwarmManager>
{
    public int leaderboardId;
    public int appId;
    public string appKey;

    event Action<int> hogeEvent;

    public override void OnInitialize()
    {
        DontDestroyOnLoad(gameObject);
        Init();
    }

    void Init()
    {
		if (Swarm.isEnabled())
        {
			Debug.Log("Is enabled");
		}
        else
        {
			Debug.Log("Is not enabled");
        }

        SwarmLoginManager.addLoginListener((status) => {
            // Only status 3 triggers a score submission, which also shows the leaderboard; the
            // other codes only log.
            if (status == 3) {
                Debug.Log("logged in !");
                sendScore(PrefsUtil.BestScore);
            } else if (status == 1) {
                Debug.Log("login started!");
            } else if (status == 2) {
                Debug.Log("login canceled!");
            } else if (status == 4) {
                Debug.Log("user logged out!");
            }
        });
    }

    public void showLeaderboard()
    {
        if (Swarm.isInitialized() && Swarm.isLoggedIn())
        {
			Swarm.showLogin();
            SwarmLeaderboard.showLeaderboard(leaderboardId);
            Debug.Log("show log in !");
        }
        else
        {
			// Initializing or not logged in leads here, which only initializes and shows nothing,
			// so a later call is needed to open the leaderboard.
			Swarm.init(appId, appKey);
            Debug.Log("init !");
        }
    }

    public void sendScore(float score)
    {
        SwarmLeaderboard.submitScoreAndShowLeaderboard(leaderboardId, score);
    }

    public void sendScore(int score)
    {
        SwarmLeaderboard.submitScoreAndShowLeaderboard(leaderboardId, score);
    }
}
