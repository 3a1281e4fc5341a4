/*
 * Checks, without loading any scene, catalog lookup by bundle id, how TGBilling applies a purchase
 * to a pack, its contents and a consumable, how store details reach catalog entries, and which
 * leaderboard id each platform gets. Each test builds its own TGBilling on a bare GameObject.
 * GameTest resets the shared static catalog, PlayerPrefs and platform before every test, so the
 * purchases made here don't carry into the next test.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules that need no scene: the catalog, TGBilling's purchase rules, the leaderboard ids.
/// </summary>
public class CatalogTests : GameTest
{
	[Fact]
	public void LookupGivesTheEntryOrNullAndTheFreeBuildOwnsOnlyTheBeechcraftPack()
	{
		Assert.Equal("Airbus A380-700", Entry("a380_700").title);
		Assert.Equal(new[] { "packall", "packairbus", "packlong" }, Entry("a380_700").includeOn);
		// Lookup matches the whole bundle id, so the prefix "a380" finds nothing even though
		// "a380_700" exists.
		Assert.Null(Entry("a380"));
		Assert.Equal(new[] { "packbeechcraft" }, TGInApps.INAPPS.Where(p => p.purchased && p.bundle.StartsWith("pack")).Select(p => p.bundle));
	}

	[Fact]
	public void APackCoversItsContentsAndAConsumableAddsToItsCurrency()
	{
		TGBilling billing = new GameObject("Billing").AddComponent<TGBilling>();
		// Buying a pack marks the pack and every entry inside it as purchased, but leaves other
		// packs and their items alone.
		billing.SetPurchasedInApp(Entry("packfighters"));
		Assert.True(Entry("packfighters").purchased && Entry("spitfire").purchased && Entry("zero").purchased);
		Assert.False(Entry("a380_700").purchased || Entry("packall").purchased);

		// A consumable is counted in PlayerPrefs under its currency name rather than flagged, so
		// buying it twice gives 2 and it stays buyable.
		billing.SetPurchasedInApp(Entry("surprisebox"));
		billing.SetPurchasedInApp(Entry("surprisebox"));
		Assert.Equal(2, PlayerPrefs.GetInt(TGInAppsCurrencyName.SURPRISEBOX));
		Assert.False(Entry("surprisebox").purchased);
	}

	[Fact]
	public void StoreDetailsReachTheirEntryAndAnUnknownBundleIsSkipped()
	{
		TGBilling billing = new GameObject("Billing").AddComponent<TGBilling>();
		billing.UpdateInAppPrice("zero", "Zero", "A fighter", "$4.99", 4.99f, true);
		// No entry has the bundle "ghost", so these details are dropped and no entry is added.
		billing.UpdateInAppPrice("ghost", "Ghost", "No such product", "$1.99", 1.99f, true);
		TGInAppPurchase zero = Entry("zero");
		Assert.Equal(new object[] { "Zero", "A fighter", "$4.99", 4.99f, true }, new object[] { zero.title, zero.description, zero.priceString, zero.price, zero.available });
		Assert.DoesNotContain(TGInApps.INAPPS, p => p.title == "Ghost");
	}

	[Theory]
	[InlineData(TGPlatformTarget.Android_GooglePlay, "gplay_default_high_score")]
	[InlineData(TGPlatformTarget.Apple_iOS, "ios_free_default_high_score")]
	[InlineData(TGPlatformTarget.Apple_MacOSX, "macos_default_high_score")]
	[InlineData(TGPlatformTarget.Windows_Store, "")]
	public void EachPlatformHasItsLeaderboardId(TGPlatformTarget platform, string id)
	{
		// Windows_Store has no leaderboard id, so the lookup gives the empty string.
		TGBuildConfig.BUILD_PLATFORM = platform;
		Assert.Equal(id, TGSocial.GetPlatformLeaderBoardID(TGLeaderBoardID.DEFAULT_HIGH_SCORE));
	}
}
