// Stand-in for the AdMob plug-in's controller, which can't be had here: it prints a line in place of the ad.
using System;

public class AndroidAdMobController
{
	public static AndroidAdMobController instance = new AndroidAdMobController();

	public void ShowInterstitialAd()
	{
		Console.WriteLine("AdMob interstitial shown");
	}
}
