// Stand-in for the Unity Ads service, which can't be had here: an ad is ready once Initialize has been called, and
// Show prints a line in place of the ad.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static bool initialized;

		public static void Initialize(string gameId, bool testMode)
		{
			initialized = true;
		}

		public static bool IsReady()
		{
			return initialized;
		}

		public static void Show()
		{
			Console.WriteLine("Unity ad shown");
		}
	}
}
