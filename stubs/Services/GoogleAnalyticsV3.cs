// Stands in for the Google Analytics V3 kit (the GoogleAnalyticsV3 component). A plain stand-in:
// there is no analytics service here. LogScreen and LogEvent keep the hits (and print that they
// were kept); DispatchHits prints them as sent and empties the list.
using System.Collections.Generic;
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour
{
	List<string> hits = new List<string> ();

	public IList<string> Hits
	{
		get { return hits.AsReadOnly (); }
	}

	public void LogScreen (string title)
	{
		Keep ("screen " + title);
	}

	public void LogEvent (string eventCategory, string eventAction, string eventLabel, long value)
	{
		Keep ("event " + eventCategory + " / " + eventAction + " / " + eventLabel + " / " + value);
	}

	public void DispatchHits ()
	{
		foreach (string hit in hits)
			Debug.Log ("Google Analytics: sent " + hit + " (no analytics service here)");
		hits.Clear ();
	}

	void Keep (string hit)
	{
		hits.Add (hit);
		Debug.Log ("Google Analytics: kept " + hit);
	}
}
