/*
 * Runs each script through Engine.Run for three frames with the console redirected, then compares
 * the printed ad lines or the changed GUI values with the expected ones. Tests that need an ad
 * ready call Advertisement.Initialize first, because the stub's IsReady stays false until then and
 * its static flag is never reset.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// One class, so that the tests, which share the screen, the console and PlayerPrefs, run one at a time.
public class JobTests
{
	const string UnityLine = "Unity ad shown\n";

	static string Run(params MonoBehaviour[] scripts)
	{
		StringWriter output = new StringWriter();
		// Each call swaps in a fresh writer, so the returned text holds only this run's output.
		Console.SetOut(output);
		Engine.Run(3, scripts);
		return output.ToString();
	}

	[Fact]
	public void AdjustGuiScalesInsetAndOffsetToTheScreen()
	{
		Screen.width = 960;
		Screen.height = 480;
		GameObject gui = new GameObject();
		GUITexture texture = gui.AddComponent<GUITexture>();
		texture.pixelInset = new Rect { x = 100, y = 40, width = 60, height = 20 };
		GUIText text = gui.AddComponent<GUIText>();
		text.pixelOffset = new Vector2 { x = 10, y = 20 };
		AdjustGui adjust = gui.AddComponent<AdjustGui>();
		adjust.guitexture = new[] { texture };
		adjust.guittext = new[] { text };
		Run(adjust);
		Rect inset = texture.pixelInset;
		// At 960 by 480 the expected inset has x and width doubled and y and height times 1.5, for
		// example 100 becomes 200 and 40 becomes 60.
		Assert.Equal(new[] { 200f, 60f, 120f, 30f }, new[] { inset.x, inset.y, inset.width, inset.height });
		Assert.Equal(new[] { 20f, 30f }, new[] { text.pixelOffset.x, text.pixelOffset.y });
	}

	[Fact]
	public void AdsScriptShowsOneAdOnceReady()
	{
		Assert.Equal(UnityLine, Run(new ADSscript()));
	}

	[Fact]
	public void ShowAdShowsOnlyTheFirstSetFlagsAd()
	{
		Advertisement.Initialize("test", true);
		PlayerPrefs.SetString("ad", "other");
		// With all three flags set, only the AdMob line is expected; with AdmobAd off, the next
		// run expects only the Unity line.
		Assert.Equal("AdMob interstitial shown\n", Run(new ShowAd { AdmobAd = true, UnityAd = true, RandomAd = true }));
		Assert.Equal(UnityLine, Run(new ShowAd { UnityAd = true, RandomAd = true }));
		// The runs above must leave the stored "ad" value as it was set.
		Assert.Equal("other", PlayerPrefs.GetString("ad", "unityad"));
		Assert.Equal("", Run(new ShowAd()));
	}

	[Fact]
	public void RandomAdResetsAnotherValueWithoutAnAdThenShowsOne()
	{
		Advertisement.Initialize("test", true);
		PlayerPrefs.SetString("ad", "admob");
		// A stored "admob" gives no ad on the first run, and the second run then shows the Unity
		// ad.
		Assert.Equal("", Run(new ShowAd { RandomAd = true }));
		Assert.Equal(UnityLine, Run(new ShowAd { RandomAd = true }));
	}
}
