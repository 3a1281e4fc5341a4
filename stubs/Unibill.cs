// Stand-in for the Unibill store plugin: it reads the products of the unibillInventory resource
// and takes no payment, so every purchase fails unless a test's own call lets it take payment.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using UnityEngine;

namespace Unibill
{
	public enum UnibillState { SUCCESS, CRITICAL_ERROR }

	public enum PurchaseType { Consumable, NonConsumable, Subscription }

	public enum PurchaseFailureReason { PAYMENT_DECLINED }

	public class PurchasableItem
	{
		public string Id { get; internal set; }
		public PurchaseType PurchaseType { get; internal set; }
		public string localizedTitle { get; internal set; }
		public string localizedDescription { get; internal set; }
		public string localizedPriceString { get; internal set; }
		public decimal priceInLocalCurrency { get; internal set; }
		public string isoCurrencySymbol { get; internal set; }
		public bool AvailableToPurchase { get; internal set; }
	}

	public class PurchaseEvent
	{
		internal PurchaseEvent(PurchasableItem item) { PurchasedItem = item; }
		public PurchasableItem PurchasedItem { get; }
	}

	public class PurchaseFailedEvent
	{
		internal PurchaseFailedEvent(PurchasableItem item, PurchaseFailureReason reason, string message)
		{
			PurchasedItem = item;
			Reason = reason;
			Message = message;
		}

		public PurchasableItem PurchasedItem { get; }
		public PurchaseFailureReason Reason { get; }
		public string Message { get; }
	}

	public static class Unibiller
	{
		sealed class InventoryProduct
		{
			public string id { get; set; }
			public PurchaseType purchaseType { get; set; }
			public string title { get; set; }
			public string description { get; set; }
			public decimal price { get; set; }
		}

		internal static bool takesPayment;
		static readonly List<PurchasableItem> bought = new List<PurchasableItem>();

		public static event Action<UnibillState> onBillerReady;
		public static event Action<bool> onTransactionsRestored;
		public static event Action<PurchaseFailedEvent> onPurchaseFailed;
		public static event Action<PurchaseEvent> onPurchaseCompleteEvent;
		public static event Action<PurchasableItem> onPurchaseDeferred;

		public static PurchasableItem[] AllPurchasableItems { get; private set; } = new PurchasableItem[0];

		// The project passes no runtime products: the inventory resource holds them all.
		public static void Initialise(object runtimeProducts)
		{
			TextAsset inventory = Resources.Load("unibillInventory") as TextAsset;
			try
			{
				// Every product gets a dollar price built from the inventory, such as "$0.99" for
				// a price of 0.99, and the currency USD, where Unibill takes localized prices from
				// the store.
				AllPurchasableItems = JsonConvert.DeserializeObject<InventoryProduct[]>(inventory.text).Select(p => new PurchasableItem
				{
					Id = p.id,
					PurchaseType = p.purchaseType,
					localizedTitle = p.title,
					localizedDescription = p.description,
					localizedPriceString = "$" + p.price.ToString("0.00", CultureInfo.InvariantCulture),
					priceInLocalCurrency = p.price,
					isoCurrencySymbol = "USD",
					AvailableToPurchase = true
				}).ToArray();
			}
			catch (Exception e) when (e is NullReferenceException || e is JsonException)
			{
				Debug.LogError("Unibill: the inventory can't be read: " + e.Message);
				onBillerReady?.Invoke(UnibillState.CRITICAL_ERROR);
				return;
			}
			onBillerReady?.Invoke(UnibillState.SUCCESS);
		}

		public static void initiatePurchase(string productId, string developerPayload)
		{
			PurchasableItem item = AllPurchasableItems.FirstOrDefault(i => i.Id == productId);
			if (item == null)
			{
				Debug.LogError("Unibill: unknown product " + productId);
				return;
			}
			// Until Host.LetStoreTakePayment is called, every purchase fails here as declined and
			// none reaches a store.
			if (!takesPayment)
			{
				onPurchaseFailed?.Invoke(new PurchaseFailedEvent(item, PurchaseFailureReason.PAYMENT_DECLINED, "this store takes no payment"));
				return;
			}
			bought.Add(item);
			onPurchaseCompleteEvent?.Invoke(new PurchaseEvent(item));
		}

		public static void restoreTransactions()
		{
			// Restoring replays only the non-consumables bought since the last Host.Reset, not the
			// purchases the store keeps for the account.
			foreach (PurchasableItem item in bought.Where(i => i.PurchaseType == PurchaseType.NonConsumable).Distinct().ToArray())
			{
				onPurchaseCompleteEvent?.Invoke(new PurchaseEvent(item));
			}
			onTransactionsRestored?.Invoke(true);
		}

		internal static void Reset()
		{
			takesPayment = false;
			bought.Clear();
			AllPurchasableItems = new PurchasableItem[0];
			onBillerReady = null;
			onTransactionsRestored = null;
			onPurchaseFailed = null;
			onPurchaseCompleteEvent = null;
			onPurchaseDeferred = null;
		}
	}
}
