using UnityEngine;
using AdNetwork;

/**
 * Shows the ad banner, unless the player bought the ad-free products.
 * 
 */
public class TGAds : MonoBehaviour
{
	public void ShowBanner()
	{
		// Both packall and premiumclub promise "no more Ads".
		if (TGInApps.getTGInAppPurchase("packall").purchased || TGInApps.getTGInAppPurchase("premiumclub").purchased)
		{
			return;
		}
		Banner.Show();
	}
}
