// Stands in for the Chartboost ads kit (ChartboostSDK). A plain stand-in: there is no ad network
// here, so an interstitial is only printed. (ChartboostSDK.CBImpressionError lives in src/.)
using UnityEngine;

namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation ("Default");

		readonly string name;

		CBLocation (string name)
		{
			this.name = name;
		}

		public override string ToString ()
		{
			return name;
		}
	}

	public static class Chartboost
	{
		public static void showInterstitial (CBLocation location)
		{
			Debug.Log ("Chartboost: interstitial at " + location + " (no ad network here)");
		}
	}
}
