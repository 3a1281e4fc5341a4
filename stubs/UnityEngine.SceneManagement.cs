// Stand-in for Unity's scene manager (UnityEngine.SceneManagement): a scene is what the host
// registered under its name, a method that builds its objects.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	public enum LoadSceneMode { Single, Additive }

	public static class SceneManager
	{
		internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

		public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

		// Inside a frame the scene loads at its end, outside one at once.
		public static void LoadScene(string sceneName)
		{
			if (!scenes.ContainsKey(sceneName))
			{
				Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			if (Engine.inFrame) Engine.pendingScene = sceneName;
			else Load(sceneName);
		}

		internal static void Load(string sceneName)
		{
			foreach (GameObject gameObject in Engine.liveObjects.ToArray())
			{
				if (!gameObject.keptOnLoad) gameObject.DestroyNow();
			}
			scenes[sceneName]();
			sceneLoaded?.Invoke(new Scene { name = sceneName }, LoadSceneMode.Single);
		}

		internal static void Reset()
		{
			scenes.Clear();
			sceneLoaded = null;
		}
	}
}
