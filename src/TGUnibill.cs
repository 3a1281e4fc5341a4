/*
 * Bridges Unibill purchases to TGTools.Billing: Start registers handlers and initialises Unibill
 * unless the "unibillInventory" resource is missing. When the biller is ready, each item's price
 * and texts are passed on, keyed by the last dot-separated part of its ID, followed by the
 * currency symbol. A completed purchase is matched by that same part against TGInApps.INAPPS.
 */
using UnityEngine;
using Unibill;

/**
 * Attach this to a GameObject and this script will take care of the purchases made by unibill. 
 * 
 */
public class TGUnibill : MonoBehaviour 
{
	void Start() 
	{
		//DOES NOT DESTROY ON SCENE CHANGES
		DontDestroyOnLoad(gameObject);
		if (Resources.Load ("unibillInventory") == null)
		{
			Debug.LogError("You must define your purchasable inventory within the inventory editor!");
			return;
		}
		
		Unibiller.onBillerReady += onBillerReady;
		Unibiller.onTransactionsRestored += onTransactionsRestored;
		Unibiller.onPurchaseFailed += onFailed;
		Unibiller.onPurchaseCompleteEvent += onPurchased;
		Unibiller.onPurchaseDeferred += onDeferred;
		
		Unibiller.Initialise (null);
	}
	
	
	void onBillerReady (UnibillState state)
	{
		// On a critical error nothing is passed on, so ReceivedInApps is never called.
		if (state != UnibillState.CRITICAL_ERROR) 
		{
			string isoCurrencySymbol = string.Empty;
			foreach (PurchasableItem item in Unibiller.AllPurchasableItems) 
			{
				// The price is converted to float through its text form.
				var priceFloat = float.Parse(item.priceInLocalCurrency.ToString());
				// The key is the last dot-separated part, so an ID "a.b.coins" becomes "coins".
				string[] bundleSplit = item.Id.Split('.');
				TGTools.Billing.UpdateInAppPrice(
						bundleSplit[bundleSplit.Length - 1], 
						item.localizedTitle,
						item.localizedDescription,
						item.localizedPriceString,
						priceFloat,
						item.AvailableToPurchase);
				// The last item with a non-empty symbol wins; with none, an empty string is
				// passed.
				if (item.isoCurrencySymbol != string.Empty) 
				{
					isoCurrencySymbol = item.isoCurrencySymbol.Trim();
				}
			}
			TGTools.Billing.ReceivedInApps(isoCurrencySymbol);
		}
	}
	
	void onTransactionsRestored (bool success)
	{
		Debug.Log("Transactions restored.");
	}
	
	void onPurchased (PurchaseEvent e)
	{
		Debug.Log("Purchase OK: " + e.PurchasedItem.Id);
		string[] bundleSplit = e.PurchasedItem.Id.Split('.');
		string bundle = bundleSplit[bundleSplit.Length - 1];
		foreach(TGInAppPurchase inApp in TGInApps.INAPPS)
		{
			// Every INAPPS entry whose bundle equals the key is marked as purchased.
			if(bundle == inApp.bundle)
			{
				TGTools.Billing.SetPurchasedInApp(inApp);
			}
		}
	}
	
	void onDeferred (PurchasableItem item)
	{
		Debug.Log("Purchase deferred blud: " + item.Id);
	}
	
	void onFailed(PurchaseFailedEvent e)
	{
		Debug.Log("Purchase failed: " + e.Message + " -> " + e.Reason + " -> " + e.PurchasedItem.Id);
	}
	
	public void StartUnibillPurchase(string fullBundleID)
	{
		Debug.Log("START PURCHASE -> " + fullBundleID);
		Unibiller.initiatePurchase(fullBundleID, string.Empty);
	}
	
	public void RestorePurchases()
	{
		Unibiller.restoreTransactions();
	}
}
