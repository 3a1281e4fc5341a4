// Stand-in for the ad network's SDK: showing the banner logs that it is up and counts it; no ad
// is served.
using UnityEngine;

namespace AdNetwork
{
	public static class Banner
	{
		public static int TimesShown { get; private set; }

		public static void Show()
		{
			TimesShown++;
			Debug.Log("[ADS] A banner is up.");
		}

		internal static void Reset() { TimesShown = 0; }
	}
}
