/*
 * Reads the no_ads item balance and, when it is positive, stores Ads as 0 in PlayerPrefs and
 * vibrates; a click also hides the button.
 */
using UnityEngine;
using Soomla.Store;

namespace Soomla.Store.Example {
	public class RestoreButton : MonoBehaviour { 
		int noAdBalance;

		void Start(){
			Debug.Log ("start");
			noAdBalance = StoreInventory.GetItemBalance("no_ads");
			if(PlayerPrefs.GetInt("Ads") == 0)
				Handheld.Vibrate();
		}

	/// <summary>
	/// Uses the balance read at Start, so later purchases count only after Restore refreshes it.
	/// </summary>
	void OnClick(){
			Debug.Log("click");
			if(noAdBalance>0){
			PlayerPrefs.SetInt("Ads",0);
			Handheld.Vibrate();

			this.gameObject.SetActive(false);
			}
		}
	
		public void Restore() {
			noAdBalance = StoreInventory.GetItemBalance("no_ads");
			if(noAdBalance>0){
				PlayerPrefs.SetInt("Ads",0);
				Handheld.Vibrate();
			}
		}


}
}
