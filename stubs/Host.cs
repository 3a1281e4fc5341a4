// The calls with which the example and the tests play the host program that loads the project:
// scenes and prefabs, frames, the player signed in on this device, a store that takes payment in
// a test, and a reset between runs. Not part of any stood-in API.
using System;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Stubs
{
	public static class Host
	{
		public const float FrameStep = 0.1f;

		// A fresh engine and fresh services; PlayerPrefs stay, as a device keeps them between runs.
		public static void Reset()
		{
			foreach (GameObject gameObject in Engine.liveObjects.ToArray()) gameObject.MarkDestroyed();
			Engine.invocations.Clear();
			Engine.gameTime = 0;
			Engine.pendingScene = null;
			Time.timeScale = 1f;
			Time.realtimeSinceStartup = 0f;
			AudioListener.pause = false;
			Debug.isDebugBuild = false;
			Resources.assets.Clear();
			SceneManager.Reset();
			Social.Active = null;
			PlayGamesPlatform.Reset();
			PlayGamesServer.Reset();
			Unibill.Unibiller.Reset();
			AdNetwork.Banner.Reset();
			GameplayRecorder.Recorder.Reset();
		}

		public static void RegisterScene(string sceneName, Action build) { SceneManager.scenes[sceneName] = build; }

		// A prefab is a GameObject in no scene: it gets no messages and FindObjectOfType doesn't see it.
		public static void RegisterResource(string path, UnityEngine.Object asset)
		{
			GameObject prefab = asset as GameObject;
			if (prefab != null)
			{
				prefab.isAsset = true;
				Engine.liveObjects.Remove(prefab);
			}
			Resources.assets[path] = asset;
		}

		public static void RunFrames(float seconds)
		{
			for (int frame = (int)Math.Round(seconds / FrameStep); frame > 0; frame--) Engine.RunFrame(FrameStep);
		}

		public static void SetDebugBuild(bool debugBuild) { Debug.isDebugBuild = debugBuild; }

		// The player signed in on this device, with an avatar of two different pixels.
		public static void SetPlayer(string id, string name, float spendProbability = 0f)
		{
			Texture2D avatar = new Texture2D(2, 2);
			avatar.SetPixel(1, 1, new Color(1f, 1f, 1f, 1f));
			PlayGamesServer.devicePlayer = new Player { id = id, userName = name, image = avatar, spendProbability = spendProbability };
			PlayGamesServer.players[id] = PlayGamesServer.devicePlayer;
		}

		// Another player, and that player's score on a board.
		public static void AddScore(string board, string id, string name, long score)
		{
			if (!PlayGamesServer.players.ContainsKey(id)) PlayGamesServer.players[id] = new Player { id = id, userName = name };
			PlayGamesServer.KeepBest(board, id, score);
		}

		// Only a test's own call: the store then takes payment until the next reset.
		public static void LetStoreTakePayment() { Unibill.Unibiller.takesPayment = true; }
	}
}
