/*
 * Two-choice dialog. Cross restores the time scale to 1 and ends the game; circle records
 * Reviewed, opens the store page and continues play. Both destroy the dialog.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class ReviewDialog : MonoBehaviour
{
	public GameObject windowObject;
    private const string StoreUrl = "http://play.google.com/store/apps/details?id=com.example.ropejumpgame";

    public void CrossButtonClicked()
    {
        Time.timeScale = 1.0f;
        MonoSingleton<MainSceneManager>.instance.Gameover();
        Destroy(gameObject);
    }

    public void CircleButtonClicked()
    {
        PrefsUtil.Reviewed = true;
		// Destroy takes effect at the end of the frame, so the calls below still run.
		Destroy (gameObject);
        Application.OpenURL(StoreUrl);
        MonoSingleton<MainSceneManager>.instance.Continue();
    }

    private void UnityAdsCallback(ShowResult showResult)
    {
        if (showResult == ShowResult.Finished)
        {
            MonoSingleton<MainSceneManager>.instance.Continue();
            Destroy(gameObject);
        }
    }
}
