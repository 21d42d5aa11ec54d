/*
 * Wraps the nend ad plugin. The banner in the public nendAdBanner field is shown and hidden on
 * request. An interstitial is loaded once at Start so that ShowInterstitialAd has an ad to
 * display.
 */
using UnityEngine;
using NendUnityPlugin.AD;

public class NendManager : MonoSingleton<NendManager> {

	/// <summary>
	/// Banner AD
	/// </summary>
	public NendAdBanner nendAdBanner;

	private int mBannerViewId;

	void Start () {
		// Keeps the manager, and the interstitial it loads, across scene changes.
		DontDestroyOnLoad(this.gameObject);

		InitInterstitialAd();
	}

	/// <summary>
	/// インタースティシャル広告を表示する
	/// </summary>
	public void ShowInterstitialAd ()
	{
		NendAdInterstitial.Instance.Show ();
	}


	/// <summary>
	/// バナー広告を非表示にする
	/// </summary>
	public void HideBannerAd ()
	{
		// Throws NullReferenceException if nendAdBanner was never assigned; ShowBannerAd behaves
		// the same way.
		nendAdBanner.Hide();

	}

	/// <summary>
	/// バナー広告を表示する
	/// </summary>
	public void ShowBannerAd ()
	{
		nendAdBanner.Show();
	}

	private void InitInterstitialAd ()
	{
		NendAdInterstitial.Instance.Load ("YOUR_NEND_API_KEY", "YOUR_NEND_SPOT_ID");
	}
}
