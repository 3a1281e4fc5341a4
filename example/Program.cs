using System;
using System.Globalization;
using Stubs;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/**
 * Plays the engine's part: builds what the game's "TGTools" prefab and its scenes hold, runs
 * frames, and hands a user's typed commands to the buttons and to the public calls the game makes.
 * 
 */
public static class ExampleGame
{
	// The prefix of every product id in Resources/unibillInventory.json.
	public const string ProductPrefix = "com.example.game.";
	const string Commands = "Commands: wait S | rival NAME SCORE | score N | leaderboard | record | buy BUNDLE | restore | item BUNDLE | pause | resume | scene NAME | logout | show";

	public static TGSocialButton SocialButton;
	public static Button SocialButtonClick;
	public static Button RecordButton;

	static void Main(string[] args)
	{
		Start(args.Length > 0 ? args[0] : null);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string answer = Run(line);
			if (answer.Length > 0) Console.WriteLine(answer);
		}
	}

	public static string PlayerId(string name) { return "player_" + name.ToLowerInvariant(); }

	/// <summary>
	/// Starts the game as the engine would, with that player on this device (none when null), loads
	/// the first scene, "Menu", and runs its first frame, where the scene's Start methods run.
	/// </summary>
	public static void Start(string playerName)
	{
		Host.Reset();
		if (playerName != null) Host.SetPlayer(PlayerId(playerName), playerName);
		RegisterToolsPrefab();
		Host.RegisterScene("LoadingScene", () => Activate(new GameObject("Loading")).AddComponent<TGLoadingScene>());
		Host.RegisterScene("Menu", BuildMenu);
		Host.RegisterScene("Game", () => { });
		SceneManager.LoadScene("Menu");
		Host.RunFrames(Host.FrameStep);
	}

	static void RegisterToolsPrefab()
	{
		GameObject prefab = new GameObject("TGTools");
		prefab.SetActive(false);
		TGTools tools = prefab.AddComponent<TGTools>();
		tools._Ads = prefab.AddComponent<TGAds>();
		tools._Billing = prefab.AddComponent<TGBilling>();
		tools._LocalNotification = prefab.AddComponent<TGLocalNotification>();
		tools._RecordGameplay = prefab.AddComponent<TGRecGamePlay>();
		tools._Social = prefab.AddComponent<TGSocial>();
		tools._Social.appleDefaultAvatar = new Texture2D(64, 64);
		tools._Social.googleDefaultAvatar = new Texture2D(64, 64);
		prefab.AddComponent<TGUnibill>();
		Host.RegisterResource("TGTools", prefab);
		// Saved active, as prefabs are; an asset gets no messages.
		prefab.SetActive(true);
	}

	static GameObject Activate(GameObject gameObject)
	{
		gameObject.SetActive(true);
		return gameObject;
	}

	// Each object gets its fields while inactive and is then activated, as Unity loads a scene.
	static void BuildMenu()
	{
		GameObject social = new GameObject("SocialButton");
		social.SetActive(false);
		SocialButton = social.AddComponent<TGSocialButton>();
		SocialButton.userName = social.AddComponent<Text>();
		SocialButton.userScore = social.AddComponent<Text>();
		SocialButton.userAvatar = social.AddComponent<RawImage>();
		SocialButtonClick = social.AddComponent<Button>();
		SocialButtonClick.onClick.AddListener(SocialButton.ShowLeaderboard);

		GameObject record = new GameObject("RecordButton");
		record.SetActive(false);
		RecordButton = record.AddComponent<Button>();
		TGRecGamePlayButton recordGamePlay = record.AddComponent<TGRecGamePlayButton>();
		recordGamePlay.cameraPosition = TGRecGamePlay.TGRecGamePlayPosition.BOTTOM_RIGHT;
		recordGamePlay.ifRecodingNotSupported = TGRecGamePlayButton.ButtonStyle.DISABLE_BUTTON;

		social.SetActive(true);
		record.SetActive(true);
	}

	/// <summary>
	/// Runs one typed command and gives what it has to say (Debug output goes to the console).
	/// </summary>
	public static string Run(string line)
	{
		string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		string command = words.Length > 0 ? words[0] : string.Empty;
		string argument = words.Length > 1 ? words[1] : null;
		float seconds;
		long number;
		switch (command)
		{
			case "wait":
				if (!float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) break;
				Host.RunFrames(seconds);
				return string.Empty;
			case "rival":
				if (words.Length < 3 || !long.TryParse(words[2], out number)) break;
				Host.AddScore(TGSocial.GetPlatformLeaderBoardID(TGLeaderBoardID.DEFAULT_HIGH_SCORE), PlayerId(argument), argument, number);
				return string.Empty;
			case "score":
				if (!long.TryParse(argument, out number)) break;
				TGTools.Social.ReportScore(number);
				return string.Empty;
			case "leaderboard":
				return Click(SocialButtonClick, "leaderboard");
			case "record":
				return Click(RecordButton, "record");
			case "buy":
				if (argument == null) break;
				TGTools.Instance.GetComponent<TGUnibill>().StartUnibillPurchase(ProductPrefix + argument);
				return string.Empty;
			case "restore":
				TGTools.Instance.GetComponent<TGUnibill>().RestorePurchases();
				return string.Empty;
			case "item":
				if (argument == null) break;
				TGInAppPurchase inApp = TGInApps.getTGInAppPurchase(argument);
				if (inApp == null) return "There is no product " + argument + ".";
				return inApp.title + ": " + (inApp.priceString ?? "no price yet") + ", " + (inApp.purchased ? "owned" : "not owned");
			case "pause":
				TGTools.PauseGame(true);
				return string.Empty;
			case "resume":
				TGTools.PauseGame(false);
				return string.Empty;
			case "scene":
				if (argument == null) break;
				TGTools.LoadScene(argument);
				return string.Empty;
			case "logout":
				TGTools.Social.Logout();
				return string.Empty;
			case "show":
				return Show();
		}
		return Commands;
	}

	static string Click(Button button, string buttonName)
	{
		if (button == null || !button.gameObject.activeSelf) return "The " + buttonName + " button is hidden: no click.";
		if (!button.interactable) return "The " + buttonName + " button is disabled: no click.";
		button.onClick.Invoke();
		return string.Empty;
	}

	static string Show()
	{
		string social = SocialButton == null
			? "no social button in this scene"
			: "name \"" + SocialButton.userName.text + "\", score \"" + SocialButton.userScore.text + "\"";
		string record = RecordButton == null
			? "no record button in this scene"
			: "record button " + (RecordButton.gameObject.activeSelf ? "active" : "hidden") + ", " + (RecordButton.interactable ? "interactable" : "not interactable");
		return social + "; " + record;
	}
}
