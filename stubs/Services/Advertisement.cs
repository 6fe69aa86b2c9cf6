// Stands in for Unity Ads (UnityEngine.Advertisements). A plain stand-in: there is no ad network
// here. Once initialized every zone is ready; Show prints the zone and reports the ad as watched to
// its end (ShowResult.Finished) through the options' resultCallback.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public bool pause { get; set; }
		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement
	{
		static bool initialized;

		public static bool allowPrecache { get; set; }

		// Forgets the set-up; for the engine stand-in's Host.Reset.
		internal static void Reset ()
		{
			initialized = false;
			allowPrecache = false;
		}

		public static void Initialize (string appId, bool testMode)
		{
			initialized = true;
		}

		public static bool isReady (string zoneId)
		{
			return initialized;
		}

		public static void Show (string zoneId, ShowOptions options)
		{
			Debug.Log ("Unity Ads: showing zone " + zoneId + " (no ad network here: watched to its end)");
			if (options != null && options.resultCallback != null)
				options.resultCallback (ShowResult.Finished);
		}
	}
}
