/*
 * Declares eight currency packs, four of coins and four of gems, as public static fields that are
 * built once, when the class is first used.
 */
using UnityEngine;
using Soomla.Store;


namespace Soomla.Store.Example {
	/// <summary>
	/// The coin and gem packs that PurchseScript buys by ItemId. Each pack has its own item id.
	/// </summary>
	public class MuffinRushAssets {

		/// <summary>
		/// Each pack's name, description and id carry the same number, here 10 for coin10_pack, so
		/// a new pack keeps all three in step.
		/// </summary>
		public static VirtualCurrencyPack COIN10_PACK = new VirtualCurrencyPack(
			"10 Coins", "A pack of 10 coins", "coin10_pack");

		public static VirtualCurrencyPack COIN22_PACK = new VirtualCurrencyPack(
			"22 Coins", "A pack of 22 coins", "coin22_pack");

		public static VirtualCurrencyPack COIN35_PACK = new VirtualCurrencyPack(
			"35 Coins", "A pack of 35 coins", "coin35_pack");

		public static VirtualCurrencyPack COIN50_PACK = new VirtualCurrencyPack(
			"50 Coins", "A pack of 50 coins", "coin50_pack");

		/// <summary>
		/// Gem packs follow the same pattern, rising from 20 to 200 gems.
		/// </summary>
		public static VirtualCurrencyPack GEM20_PACK = new VirtualCurrencyPack(
			"20 Gems", "A pack of 20 gems", "gem20_pack");

		public static VirtualCurrencyPack GEM50_PACK = new VirtualCurrencyPack(
			"50 Gems", "A pack of 50 gems", "gem50_pack");

		public static VirtualCurrencyPack GEM100_PACK = new VirtualCurrencyPack(
			"100 Gems", "A pack of 100 gems", "gem100_pack");

		public static VirtualCurrencyPack GEM200_PACK = new VirtualCurrencyPack(
			"200 Gems", "A pack of 200 gems", "gem200_pack");
	}
}
