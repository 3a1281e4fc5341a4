/*
 * Drives the example game the way a user would: each test calls ExampleGame.Start with a player
 * name, or with null for a refused sign-in, then types commands through Run. It checks the
 * catalog, PlayerPrefs, the console log captured by GameTest, and the stub counters
 * Banner.TimesShown and Recorder.RecordingsStarted. Host steers the stubs (LetStoreTakePayment,
 * SetDebugBuild, SetPlayer), and "wait N" lets the game run so that timed steps such as sign-in
 * finish. PlayerPrefs survive a second Start within the same test, which is what the tests on
 * stored flags rely on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AdNetwork;
using GameplayRecorder;
using Stubs;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The game's parts, each started from the example as a user would, then the rules and error
/// paths they rest on.
/// </summary>
public class ExampleTests : GameTest
{
	[Fact]
	public void OpeningTheStoreBringsPricesAndTheCurrencyToTheCatalog()
	{
		ExampleGame.Start("Ana");
		// Starting the game opens the store, which fills in the price, the currency symbol and the
		// received flag.
		Assert.Equal("Airbus A380-700: $6.99, not owned", Run("item a380_700"));
		Assert.Equal(6.99f, Entry("a380_700").price);
		Assert.Equal("USD", TGTools.Billing.isoCurrencySymbol);
		Assert.True(TGTools.Billing.inAppsReceived);
	}

	[Fact]
	public void WithoutItsInventoryTheStoreLogsTheErrorAndHooksNoBillingEvent()
	{
		string inventory = Path.Combine(AppContext.BaseDirectory, "Resources", "unibillInventory.json");
		string hidden = Path.Combine(AppContext.BaseDirectory, "inventory.hidden");
		// The inventory file is moved aside, and the finally block puts it back even if Start
		// throws, so later tests still find it.
		File.Move(inventory, hidden);
		try
		{
			ExampleGame.Start("Ana");
		}
		finally
		{
			File.Move(hidden, inventory);
		}
		Assert.Contains("Error: You must define your purchasable inventory", Log);
		Unibill.Unibiller.Initialise(null);
		Run("buy packall");
		// No billing event was hooked, so a buy reports no failure at all.
		Assert.DoesNotContain("Purchase failed", Log);
		Assert.False(TGTools.Billing.inAppsReceived);
	}

	[Fact]
	public void AStoreThatTakesNoPaymentGrantsNothingAndAPaidPurchaseIsGranted()
	{
		ExampleGame.Start("Ana");
		// By default the stub store takes no payment: the buy logs a failure and grants nothing.
		Run("buy packairbus");
		Assert.Contains("Purchase failed: ", Log);
		Assert.False(Entry("packairbus").purchased);

		Host.LetStoreTakePayment();
		Run("buy packairbus");
		Run("buy surprisebox");
		// packairbus grants a380_700, which lists packairbus in includeOn, but not spitfire from
		// another pack; the surprisebox currency rises from 0 to 1.
		Assert.True(Entry("packairbus").purchased && Entry("a380_700").purchased);
		Assert.False(Entry("spitfire").purchased);
		Assert.Equal(1, PlayerPrefs.GetInt(TGInAppsCurrencyName.SURPRISEBOX));
	}

	[Fact]
	public void RestoringGrantsAgainWhatWasBought()
	{
		ExampleGame.Start("Ana");
		Host.LetStoreTakePayment();
		Run("buy packboeing");
		// The flag is cleared locally so that only the restore can set it again.
		Entry("packboeing").purchased = false;
		Run("restore");
		Assert.True(Entry("packboeing").purchased);
		// The log ends with a newline, hence the Trim.
		Assert.EndsWith("Transactions restored.", Log.Trim());
	}

	[Fact]
	public void TheToolsComeFromThePrefabAndOneInstanceLivesAcrossScenes()
	{
		ExampleGame.Start("Ana");
		TGTools tools = TGTools.Instance;
		// The instance keeps the prefab's name rather than a "(Clone)" suffix.
		Assert.Equal("TGTools", tools.name);
		Assert.Equal(30, Application.targetFrameRate);
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);

		// The component is added while the object is inactive, and the object is activated only
		// afterwards; the existing instance makes this second one destroy its own GameObject,
		// which Unity's == then reports as null.
		GameObject second = new GameObject("Second");
		second.SetActive(false);
		second.AddComponent<TGTools>();
		second.SetActive(true);
		Assert.True(second == null);

		Run("scene Game");
		Run("wait 0.2");
		Assert.True(tools != null);
		Assert.Same(tools, TGTools.Instance);
	}

	[Fact]
	public void AwakeSetsTheFrameRateByPlatformAndWipesPlayerPrefsInADebugBuild()
	{
		ExampleGame.Start("Ana");
		UnityEngine.Object.Destroy(TGTools.Instance.gameObject);
		((GameObject)Resources.Load("TGTools")).GetComponent<TGTools>().resetPlayerPrefsOnDebugMode = true;
		TGBuildConfig.BUILD_PLATFORM = TGPlatformTarget.Apple_MacOSX;
		PlayerPrefs.SetInt("KEPT", 1);
		Assert.True(TGTools.Instance != null);
		Assert.Equal(1, PlayerPrefs.GetInt("KEPT"));
		// The platform here is Apple_MacOSX, which gives 60 frames a second; the 30 in the test
		// above comes from Android_GooglePlay.
		Assert.Equal(60, Application.targetFrameRate);

		UnityEngine.Object.Destroy(TGTools.Instance.gameObject);
		// The flag wipes PlayerPrefs only in a debug build, so KEPT survives until this point.
		Host.SetDebugBuild(true);
		Assert.True(TGTools.Instance != null);
		Assert.Equal(0, PlayerPrefs.GetInt("KEPT"));
	}

	[Fact]
	public void ChangingSceneGoesThroughTheLoadingSceneAndShowsTheBannerUnlessAdsWereBoughtOff()
	{
		ExampleGame.Start("Ana");
		List<string> loaded = new List<string>();
		SceneManager.sceneLoaded += (scene, mode) => loaded.Add(scene.name);
		Assert.Equal(1, Banner.TimesShown);
		Run("scene Game");
		Run("wait 0.1");
		// Each scene change loads LoadingScene first, so three changes make the six loads counted
		// below.
		Assert.Equal(new[] { "LoadingScene", "Game" }, loaded);
		Assert.Equal(2, Banner.TimesShown);

		// Either packall or premiumclub turns the banner off, so the count stays at 2.
		Entry("packall").purchased = true;
		Run("scene Menu");
		Run("wait 0.1");
		Entry("packall").purchased = false;
		Entry("premiumclub").purchased = true;
		Run("scene Game");
		Run("wait 0.1");
		Assert.Equal(6, loaded.Count);
		Assert.Equal(2, Banner.TimesShown);
	}

	[Fact]
	public void AnUnknownSceneLogsAnErrorAndStaysOnTheLoadingScene()
	{
		ExampleGame.Start("Ana");
		Run("scene Nowhere");
		Run("wait 0.2");
		Assert.Contains("Error: Scene 'Nowhere' couldn't be loaded", Log);
		// The loading scene stays up after the failed load.
		Assert.NotNull(UnityEngine.Object.FindObjectOfType<TGLoadingScene>());
	}

	[Fact]
	public void PausingStopsGameTimeButNotRealTimeAndResumingBringsBackTheScale()
	{
		ExampleGame.Start("Ana");
		// Pausing stores the scale of 0.5 and sets it to 0. The second pause must not overwrite
		// the stored 0.5, or resume would bring back 0.
		Time.timeScale = 0.5f;
		Run("pause");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(AudioListener.pause);
		Run("pause");
		Run("wait 4");
		// Sign-in doesn't finish while the game is paused, yet realDeltaTime keeps following the
		// real frame step.
		Assert.False(Social.localUser.authenticated);
		Assert.Equal(Host.FrameStep, TGTools.realDeltaTime, 3);

		Run("resume");
		Assert.Equal(0.5f, Time.timeScale);
		Assert.False(AudioListener.pause);
		Run("wait 8");
		Assert.True(Social.localUser.authenticated);
	}

	[Fact]
	public void SignInBringsTheNameAndAvatarToTheSocialButton()
	{
		ExampleGame.Start("Ana");
		Run("wait 1");
		// Before sign-in, the score slot shows "Login".
		Assert.Equal("Login", TGTools.Social.GetUserHighScore().score_formatted);
		Assert.False(Social.localUser.authenticated);
		Run("wait 3");
		Assert.StartsWith("name \"Ana\"", Run("show"));
		Assert.Same(Social.localUser.image, ExampleGame.SocialButton.userAvatar.texture);
		Run("logout");
		Assert.False(Social.localUser.authenticated);
	}

	[Fact]
	public void ARefusedSignInStopsLaterAutoSignInsAndOtherPlatformsDontSignIn()
	{
		ExampleGame.Start(null);
		Run("wait 2");
		// A refused sign-in sets the stop flag, so the next Start, with a willing player, doesn't
		// sign in by itself.
		Assert.Contains("[TGSOCIAL] Login Failed", Log);
		Assert.Equal(1, PlayerPrefs.GetInt("TGSOCIAL_STOP_ASK_AUTO_LOGIN"));
		ExampleGame.Start("Ana");
		Run("wait 4");
		Assert.False(Social.localUser.authenticated);

		PlayerPrefs.DeleteAll();
		// Windows_Store doesn't sign in automatically, even with PlayerPrefs cleared.
		TGBuildConfig.BUILD_PLATFORM = TGPlatformTarget.Windows_Store;
		ExampleGame.Start("Ana");
		Run("wait 4");
		Assert.False(Social.localUser.authenticated);
	}

	[Fact]
	public void AReportedScoreReachesTheSocialButtonWithItsRank()
	{
		ExampleGame.Start("Ana");
		Run("rival Bob 500");
		Run("wait 6");
		// Before her first score the table holds the others, and her own score stays blank.
		Assert.Contains("#1 Bob = 500", Log);
		Assert.Contains("score \"\"", Run("show"));
		Run("score 300");
		Run("wait 3");
		// The score reaches the button only after 4 seconds, not 3, shown with its rank: 300 is
		// behind Bob's 500, so it is #2.
		Assert.Contains("score \"\"", Run("show"));
		Run("wait 1");
		Assert.Contains("score \"Score: 300 #2\"", Run("show"));
	}

	[Fact]
	public void TheTableLoadsTheWindowAroundThePlayersRankClampedAtZero()
	{
		ExampleGame.Start("Ana");
		for (int i = 1; i <= 40; i++) Run("rival R" + i + " " + (1000 + i));
		Run("wait 4");
		Run("score 10");
		Run("wait 4");
		int[] ranks = TGTools.Social.GetScores(TGLeaderBoardID.DEFAULT_HIGH_SCORE).Select(s => s.rank).ToArray();
		// With 40 rivals at 1001 to 1040, a score of 10 ranks 41. The loaded scores are her own
		// entry followed by the ten ranks before hers, 31 to 40.
		Assert.Equal(new[] { 41 }.Concat(Enumerable.Range(31, 10)), ranks);

		Run("score 5000");
		Run("wait 4");
		ranks = TGTools.Social.GetScores(TGLeaderBoardID.DEFAULT_HIGH_SCORE).Select(s => s.rank).ToArray();
		// At 5000 she ranks 1, the window can't start before the top, and ranks 1 to 19 come back
		// with no separate entry of hers.
		Assert.Equal(Enumerable.Range(1, 19), ranks);
	}

	[Fact]
	public void TheSocialButtonSignsInThenShowsTheLeaderboard()
	{
		// The stop flag blocks auto sign-in, so the first click signs in and only the second one
		// shows the board.
		PlayerPrefs.SetInt("TGSOCIAL_STOP_ASK_AUTO_LOGIN", 1);
		ExampleGame.Start("Ana");
		Run("wait 2");
		Assert.False(Social.localUser.authenticated);
		Run("leaderboard");
		Assert.True(Social.localUser.authenticated);
		Assert.DoesNotContain("[PLAY GAMES] Leaderboard", Log);
		Run("leaderboard");
		Assert.Contains("[PLAY GAMES] Leaderboard gplay_default_high_score:", Log);
	}

	[Fact]
	public void TheSpendProbabilityOfTheStatsIsKeptForTheNextStart()
	{
		ExampleGame.Start("Ana");
		// The stats for spend probability are 0.8 here and 0.5 below. The flag that results is
		// kept and read back by a later Start(null), which never signs in.
		Host.SetPlayer(ExampleGame.PlayerId("Ana"), "Ana", 0.8f);
		Run("wait 4");
		Assert.True(TGTools.Social.spendProbability);
		ExampleGame.Start(null);
		Assert.True(TGTools.Social.spendProbability);

		ExampleGame.Start("Ana");
		Host.SetPlayer(ExampleGame.PlayerId("Ana"), "Ana", 0.5f);
		Run("wait 4");
		ExampleGame.Start(null);
		Assert.False(TGTools.Social.spendProbability);
	}

	[Fact]
	public void AfterSignInOneRecordClickStartsOneRecording()
	{
		ExampleGame.Start("Ana");
		// Before sign-in the record button is disabled, so the click does nothing.
		Assert.Equal("The record button is disabled: no click.", Run("record"));
		Run("wait 4");
		Assert.EndsWith("record button active, interactable", Run("show"));
		Run("record");
		Assert.Equal(1, Recorder.RecordingsStarted);
		Assert.Contains("BOTTOM_RIGHT", Log);
	}

	[Fact]
	public void ARecordButtonHiddenWhileRecordingIsUnavailableShowsOnSignIn()
	{
		ExampleGame.Start("Ana");
		TGRecGamePlayButton recordGamePlay = ExampleGame.RecordButton.GetComponent<TGRecGamePlayButton>();
		// With HIDE_BUTTON the button stays hidden until sign-in; after that, one click starts a
		// recording.
		recordGamePlay.ifRecodingNotSupported = TGRecGamePlayButton.ButtonStyle.HIDE_BUTTON;
		recordGamePlay.enabled = true;
		Assert.Equal("The record button is hidden: no click.", Run("record"));
		Run("wait 4");
		Run("record");
		Assert.Equal(1, Recorder.RecordingsStarted);
	}

	[Fact]
	public void ARecordButtonLeftBeforeSignInHearsNoMoreUpdatesAndTheNextOneIsReadyAtOnce()
	{
		ExampleGame.Start("Ana");
		Button left = ExampleGame.RecordButton;
		Run("scene Game");
		Run("wait 4");
		// The button of the menu that was left misses the sign-in update and stays
		// non-interactable.
		Assert.False(left.interactable);
		Run("scene Menu");
		Run("wait 0.1");
		// The new menu's button takes the click at once: empty output and one recording.
		Assert.Equal(string.Empty, Run("record"));
		Assert.Equal(1, Recorder.RecordingsStarted);
	}
}
