// Stands in for the Soomla store kit (Soomla.Store). A plain billing stand-in: there is no billing
// service here. Every purchase answers unpaid and changes nothing; every balance is 0 unless a
// test sets one with StoreInventory.SetItemBalanceForTests.
using System.Collections.Generic;
using UnityEngine;

namespace Soomla.Store
{
	public class VirtualCurrencyPack
	{
		public readonly string Name;
		public readonly string Description;
		public readonly string ItemId;

		public VirtualCurrencyPack (string name, string description, string itemId)
		{
			Name = name;
			Description = description;
			ItemId = itemId;
		}
	}

	public static class StoreInventory
	{
		static Dictionary<string, int> balancesForTests = new Dictionary<string, int> ();

		// Forgets the balances a test set; for the engine stand-in's Host.Reset.
		internal static void Reset ()
		{
			balancesForTests.Clear ();
		}

		public static void BuyItem (string itemId)
		{
			Debug.Log ("Soomla store: " + itemId + " unpaid (no billing service here), nothing changed");
		}

		public static int GetItemBalance (string itemId)
		{
			int balance;
			balancesForTests.TryGetValue (itemId, out balance);
			return balance;
		}

		// For tests only: nothing in the game calls it.
		public static void SetItemBalanceForTests (string itemId, int balance)
		{
			balancesForTests[itemId] = balance;
		}
	}
}
