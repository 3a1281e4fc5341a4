using System;
using UnityEngine;

/**
 * Keeps what the store tells about the products of TGInApps, and grants what is bought.
 * 
 */
public class TGBilling : MonoBehaviour
{
	public string isoCurrencySymbol = string.Empty;
	public bool inAppsReceived;

	/// <summary>
	/// Keeps the store's details on the catalog entry of that bundle; an unknown bundle is skipped.
	/// </summary>
	public void UpdateInAppPrice(string bundle, string title, string description, string priceString, float price, bool available)
	{
		TGInAppPurchase inApp = TGInApps.getTGInAppPurchase(bundle);
		if (inApp == null)
		{
			return;
		}
		inApp.title = title;
		inApp.description = description;
		inApp.priceString = priceString;
		inApp.price = price;
		inApp.available = available;
	}

	public void ReceivedInApps(string isoCurrencySymbol)
	{
		this.isoCurrencySymbol = isoCurrencySymbol;
		inAppsReceived = true;
	}

	/// <summary>
	/// A consumable adds its amount to the player's balance of its currency; anything else becomes
	/// owned, and so does every entry whose includeOn names it (a pack covers its contents).
	/// </summary>
	public void SetPurchasedInApp(TGInAppPurchase inApp)
	{
		if (inApp.purchaseType == TGPurchaseType.Consumable)
		{
			PlayerPrefs.SetInt(inApp.currencyName, PlayerPrefs.GetInt(inApp.currencyName) + inApp.currencyPurchaseAmount);
			PlayerPrefs.Save();
			return;
		}
		inApp.purchased = true;
		foreach (TGInAppPurchase content in TGInApps.INAPPS)
		{
			if (content.includeOn != null && Array.IndexOf(content.includeOn, inApp.bundle) >= 0)
			{
				content.purchased = true;
			}
		}
	}
}
