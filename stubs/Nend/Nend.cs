// Stand-in for the nend ad plug-in, an ad service: it prints the ads that it would show.
using System;
using UnityEngine;

namespace NendUnityPlugin.AD
{
public class NendAdBanner : MonoBehaviour
{
	public void Show()
	{
		Console.WriteLine("banner ad shown");
	}

	public void Hide()
	{
		Console.WriteLine("banner ad hidden");
	}
}

public class NendAdInterstitial
{
	private string mSpotId;

	public static readonly NendAdInterstitial Instance = new NendAdInterstitial();

	public void Load(string apiKey, string spotId)
	{
		mSpotId = spotId;
	}

	public void Show()
	{
		Console.WriteLine(mSpotId == null ? "interstitial ad not loaded" : "interstitial ad shown: " + mSpotId);
	}
}
}
