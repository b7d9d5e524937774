// Stand-in for the OpenIAB billing plug-in (namespace OnePF). No store can be reached here, so every
// purchase is answered unpaid: purchaseProduct raises no event. Only a caller's own
// OpenIABEventManager.purchaseSucceeded (a test's) marks a purchase bought; consuming it then succeeds.
using System;
using System.Collections.Generic;

namespace OnePF
{
	public class Options
	{
		public Dictionary<string, string> storeKeys = new Dictionary<string, string>();
	}

	public class Purchase
	{
		public string Sku;

		public Purchase(string sku)
		{
			Sku = sku;
		}
	}

	public static class OpenIAB_Android
	{
		public const string STORE_GOOGLE = "com.google.play";
	}

	public static class OpenIAB
	{
		internal static readonly List<Purchase> bought = new List<Purchase>();

		// With no store to reach, mapping and starting have nothing to do.
		public static void mapSku(string sku, string storeName, string storeSku)
		{
		}

		public static void init(Options options)
		{
		}

		// The store answers unpaid: nothing is bought and no event is raised.
		public static void purchaseProduct(string sku, string developerPayload)
		{
		}

		public static void consumeProduct(Purchase purchase)
		{
			if (bought.Remove(purchase)) {
				OpenIABEventManager.consumePurchaseSucceeded(purchase);
			}
		}
	}

	public static class OpenIABEventManager
	{
		public static event Action<Purchase> purchaseSucceededEvent;
		public static event Action<Purchase> consumePurchaseSucceededEvent;

		// The store's word that a payment went through.
		public static void purchaseSucceeded(Purchase purchase)
		{
			OpenIAB.bought.Add(purchase);
			if (purchaseSucceededEvent != null) {
				purchaseSucceededEvent(purchase);
			}
		}

		internal static void consumePurchaseSucceeded(Purchase purchase)
		{
			if (consumePurchaseSucceededEvent != null) {
				consumePurchaseSucceededEvent(purchase);
			}
		}
	}
}
