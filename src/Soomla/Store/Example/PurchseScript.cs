/*
 * Starts an in-app purchase chosen by the clicked object's name. Each recognized name logs itself
 * and buys the matching coin or gem pack through StoreInventory, using the pack's ItemId from
 * MuffinRushAssets.
 */
using UnityEngine;
using Soomla.Store;


namespace Soomla.Store.Example {
	public class PurchseScript : MonoBehaviour {
		void OnClick(){
			// Names must match exactly, case included; an object with any other name does nothing
			// on click.
			if(this.transform.name == "10CoinCash"){
				Debug.Log("10CoinCash");
				StoreInventory.BuyItem(MuffinRushAssets.COIN10_PACK.ItemId);
			}else if(this.transform.name == "22CoinCash"){
				Debug.Log("22CoinCash");
				StoreInventory.BuyItem(MuffinRushAssets.COIN22_PACK.ItemId);
			}else if(this.transform.name == "35CoinCash"){
				Debug.Log("35CoinCash");
				StoreInventory.BuyItem(MuffinRushAssets.COIN35_PACK.ItemId);
			}else if(this.transform.name == "50CoinCash"){
				Debug.Log("50CoinCash");
				StoreInventory.BuyItem(MuffinRushAssets.COIN50_PACK.ItemId);
			}else if(this.transform.name == "20GemCash"){
				Debug.Log("20GemCash");
				StoreInventory.BuyItem(MuffinRushAssets.GEM20_PACK.ItemId);
			}else if(this.transform.name == "50GemCash"){
				Debug.Log("50GemCash");
				StoreInventory.BuyItem(MuffinRushAssets.GEM50_PACK.ItemId);
			}else if(this.transform.name == "100GemCash"){
				Debug.Log("100GemCash");
				StoreInventory.BuyItem(MuffinRushAssets.GEM100_PACK.ItemId);
			}else if(this.transform.name == "200GemCash"){
				Debug.Log("200GemCash");
				StoreInventory.BuyItem(MuffinRushAssets.GEM200_PACK.ItemId);
			}
		}
	}
}
