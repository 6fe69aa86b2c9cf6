// Stands in for Unity Ads (UnityEngine.Advertisements). A plain stand-in: there is no ad network
// here. Once initialized every zone is ready; Show prints the zone and reports the ad as watched to
// its end (ShowResult.Finished) through the options' resultCallback, unless a test's own call has
// set another result.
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
		static ShowResult? resultForTests = ShowResult.Finished;

		public static bool allowPrecache { get; set; }

		// Forgets the set-up; for the engine stand-in's Host.Reset.
		internal static void Reset ()
		{
			initialized = false;
			allowPrecache = false;
			resultForTests = ShowResult.Finished;
		}

		public static void Initialize (string appId, bool testMode)
		{
			initialized = true;
		}

		public static bool isReady (string zoneId)
		{
			return initialized;
		}

		/// <summary>What the next shows report; null: the video is still playing and reports nothing.</summary>
		public static void SetResultForTests (ShowResult? result)
		{
			resultForTests = result;
		}

		public static void Show (string zoneId, ShowOptions options)
		{
			Debug.Log ("Unity Ads: showing zone " + zoneId + " (no ad network here: " + (resultForTests == null ? "still playing" : resultForTests.ToString ()) + ")");
			if (options != null && options.resultCallback != null && resultForTests != null)
				options.resultCallback (resultForTests.Value);
		}
	}
}
