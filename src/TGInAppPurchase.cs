public enum TGPurchaseType
{
	Consumable,
	NonConsumable,
	Subscription
}

/// <summary>
/// The names of the in-game currencies that consumables add to; each is a PlayerPrefs key.
/// </summary>
public static class TGInAppsCurrencyName
{
	public const string SURPRISEBOX = "SURPRISEBOX";
}

/// <summary>
/// The aircraft's details shown in the store.
/// </summary>
public class TGInAppsCustomData
{
	public bool isAircraft;
	public int posicao;
	public int engineTypeImage;
	public string emptyWeight;
	public string maximumWeight;
	public string crusinSpeed;
	public string maximuSpeed;
	public string engineInfos;
	public bool selectedOnGameStart;
}

/// <summary>
/// One store product of the catalog (TGInApps); the store's price string, price and availability
/// arrive through TGBilling.UpdateInAppPrice.
/// </summary>
public class TGInAppPurchase
{
	public string bundle;
	public string title;
	public string description;
	public TGPurchaseType purchaseType;
	public string tier;
	public string screenShotPath;
	public bool purchased;
	// The bundles of the packs that cover this product.
	public string[] includeOn;
	public string currencyName;
	public int currencyPurchaseAmount;
	public TGInAppsCustomData customData;

	public string priceString;
	public float price;
	public bool available;
}
