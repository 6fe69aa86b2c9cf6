/*
 * Seeds the persistent integer keys Coins1 through Coins63 with zero when the component starts, so
 * that each of them exists in PlayerPrefs. Each key is checked on its own with PlayerPrefs.HasKey,
 * and only missing keys are written. A value already stored is never reset, such as one
 * Mission.gameResult saved under "Coins" plus the current level number. Running the method twice,
 * or from several objects, leaves the stored values as they were after the first run.
 */
using UnityEngine;

public class CoinsPrefs : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Because CoinsPref is public, another component can call it again later. It only fills in
		// keys that are missing, so calling it more than once is harmless.
		CoinsPref ();
	}
	/// <summary>
	/// Key names are the word Coins followed by an unpadded number, the same scheme Mission builds
	/// from CurrentPlayingLevel, so level 7 maps to "Coins7" and not "Coins07".
	/// </summary>
	public void CoinsPref(){
		// Each check guards exactly one key; without the HasKey test every start would overwrite a
		// saved coin amount with zero.
		if(!PlayerPrefs.HasKey("Coins1"))
			PlayerPrefs.SetInt ("Coins1",0);
		if(!PlayerPrefs.HasKey("Coins2"))
			PlayerPrefs.SetInt ("Coins2",0);
		if(!PlayerPrefs.HasKey("Coins3"))
			PlayerPrefs.SetInt ("Coins3",0);
		if(!PlayerPrefs.HasKey("Coins4"))
			PlayerPrefs.SetInt ("Coins4",0);
		if(!PlayerPrefs.HasKey("Coins5"))
			PlayerPrefs.SetInt ("Coins5",0);
		if(!PlayerPrefs.HasKey("Coins6"))
			PlayerPrefs.SetInt ("Coins6",0);
		if(!PlayerPrefs.HasKey("Coins7"))
			PlayerPrefs.SetInt ("Coins7",0);
		if(!PlayerPrefs.HasKey("Coins8"))
			PlayerPrefs.SetInt ("Coins8",0);
		if(!PlayerPrefs.HasKey("Coins9"))
			PlayerPrefs.SetInt ("Coins9",0);
		if(!PlayerPrefs.HasKey("Coins10"))
			PlayerPrefs.SetInt ("Coins10",0);
		if(!PlayerPrefs.HasKey("Coins11"))
			PlayerPrefs.SetInt ("Coins11",0);
		if(!PlayerPrefs.HasKey("Coins12"))
			PlayerPrefs.SetInt ("Coins12",0);
		if(!PlayerPrefs.HasKey("Coins13"))
			PlayerPrefs.SetInt ("Coins13",0);
		if(!PlayerPrefs.HasKey("Coins14"))
			PlayerPrefs.SetInt ("Coins14",0);
		if(!PlayerPrefs.HasKey("Coins15"))
			PlayerPrefs.SetInt ("Coins15",0);
		if(!PlayerPrefs.HasKey("Coins16"))
			PlayerPrefs.SetInt ("Coins16",0);
		if(!PlayerPrefs.HasKey("Coins17"))
			PlayerPrefs.SetInt ("Coins17",0);
		if(!PlayerPrefs.HasKey("Coins18"))
			PlayerPrefs.SetInt ("Coins18",0);
		if(!PlayerPrefs.HasKey("Coins19"))
			PlayerPrefs.SetInt ("Coins19",0);
		if(!PlayerPrefs.HasKey("Coins20"))
			PlayerPrefs.SetInt ("Coins20",0);
		if(!PlayerPrefs.HasKey("Coins21"))
			PlayerPrefs.SetInt ("Coins21",0);
		if(!PlayerPrefs.HasKey("Coins22"))
			PlayerPrefs.SetInt ("Coins22",0);
		if(!PlayerPrefs.HasKey("Coins23"))
			PlayerPrefs.SetInt ("Coins23",0);
		if(!PlayerPrefs.HasKey("Coins24"))
			PlayerPrefs.SetInt ("Coins24",0);
		if(!PlayerPrefs.HasKey("Coins25"))
			PlayerPrefs.SetInt ("Coins25",0);
		if(!PlayerPrefs.HasKey("Coins26"))
			PlayerPrefs.SetInt ("Coins26",0);
		if(!PlayerPrefs.HasKey("Coins27"))
			PlayerPrefs.SetInt ("Coins27",0);
		if(!PlayerPrefs.HasKey("Coins28"))
			PlayerPrefs.SetInt ("Coins28",0);
		if(!PlayerPrefs.HasKey("Coins29"))
			PlayerPrefs.SetInt ("Coins29",0);
		if(!PlayerPrefs.HasKey("Coins30"))
			PlayerPrefs.SetInt ("Coins30",0);
		// GetInt on a missing key already returns 0, so seeding with 0 changes what HasKey reports
		// for these keys rather than the number GetInt returns.
		if(!PlayerPrefs.HasKey("Coins31"))
			PlayerPrefs.SetInt ("Coins31",0);
		if(!PlayerPrefs.HasKey("Coins32"))
			PlayerPrefs.SetInt ("Coins32",0);
		if(!PlayerPrefs.HasKey("Coins33"))
			PlayerPrefs.SetInt ("Coins33",0);
		if(!PlayerPrefs.HasKey("Coins34"))
			PlayerPrefs.SetInt ("Coins34",0);
		if(!PlayerPrefs.HasKey("Coins35"))
			PlayerPrefs.SetInt ("Coins35",0);
		if(!PlayerPrefs.HasKey("Coins36"))
			PlayerPrefs.SetInt ("Coins36",0);
		if(!PlayerPrefs.HasKey("Coins37"))
			PlayerPrefs.SetInt ("Coins37",0);
		if(!PlayerPrefs.HasKey("Coins38"))
			PlayerPrefs.SetInt ("Coins38",0);
		if(!PlayerPrefs.HasKey("Coins39"))
			PlayerPrefs.SetInt ("Coins39",0);
		if(!PlayerPrefs.HasKey("Coins40"))
			PlayerPrefs.SetInt ("Coins40",0);
		if(!PlayerPrefs.HasKey("Coins41"))
			PlayerPrefs.SetInt ("Coins41",0);
		if(!PlayerPrefs.HasKey("Coins42"))
			PlayerPrefs.SetInt ("Coins42",0);
		if(!PlayerPrefs.HasKey("Coins43"))
			PlayerPrefs.SetInt ("Coins43",0);
		if(!PlayerPrefs.HasKey("Coins44"))
			PlayerPrefs.SetInt ("Coins44",0);
		if(!PlayerPrefs.HasKey("Coins45"))
			PlayerPrefs.SetInt ("Coins45",0);
		if(!PlayerPrefs.HasKey("Coins46"))
			PlayerPrefs.SetInt ("Coins46",0);
		if(!PlayerPrefs.HasKey("Coins47"))
			PlayerPrefs.SetInt ("Coins47",0);
		if(!PlayerPrefs.HasKey("Coins48"))
			PlayerPrefs.SetInt ("Coins48",0);
		if(!PlayerPrefs.HasKey("Coins49"))
			PlayerPrefs.SetInt ("Coins49",0);
		if(!PlayerPrefs.HasKey("Coins50"))
			PlayerPrefs.SetInt ("Coins50",0);
		if(!PlayerPrefs.HasKey("Coins51"))
			PlayerPrefs.SetInt ("Coins51",0);
		if(!PlayerPrefs.HasKey("Coins52"))
			PlayerPrefs.SetInt ("Coins52",0);
		if(!PlayerPrefs.HasKey("Coins53"))
			PlayerPrefs.SetInt ("Coins53",0);
		if(!PlayerPrefs.HasKey("Coins54"))
			PlayerPrefs.SetInt ("Coins54",0);
		if(!PlayerPrefs.HasKey("Coins55"))
			PlayerPrefs.SetInt ("Coins55",0);
		if(!PlayerPrefs.HasKey("Coins56"))
			PlayerPrefs.SetInt ("Coins56",0);
		if(!PlayerPrefs.HasKey("Coins57"))
			PlayerPrefs.SetInt ("Coins57",0);
		if(!PlayerPrefs.HasKey("Coins58"))
			PlayerPrefs.SetInt ("Coins58",0);
		if(!PlayerPrefs.HasKey("Coins59"))
			PlayerPrefs.SetInt ("Coins59",0);
		if(!PlayerPrefs.HasKey("Coins60"))
			PlayerPrefs.SetInt ("Coins60",0);
		if(!PlayerPrefs.HasKey("Coins61"))
			PlayerPrefs.SetInt ("Coins61",0);
		if(!PlayerPrefs.HasKey("Coins62"))
			PlayerPrefs.SetInt ("Coins62",0);
		// The sequence ends at 63; a level number above that still gets its key written by
		// Mission.gameResult but is not seeded here.
		if(!PlayerPrefs.HasKey("Coins63"))
			PlayerPrefs.SetInt ("Coins63",0);




	}
}
