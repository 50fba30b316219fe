// Stand-in for the ad plug-in: it shows no ad and reaches no network, it only prints what was asked.
using UnityEngine;

public class UM_AdManager
{
	public static readonly UM_AdManager instance = new UM_AdManager();

	public void Init()
	{
		Debug.Log("Ads (stand-in): init");
	}

	public void CreateAdBanner(TextAnchor anchor)
	{
		Debug.Log("Ads (stand-in): banner asked for at " + anchor);
	}

	public void StartInterstitialAd()
	{
		Debug.Log("Ads (stand-in): interstitial asked for");
	}
}
