using UnityEngine;
using UnityEngine.SceneManagement;

/**
 * Placed in the loading scene: loads the scene that TGTools.LoadScene asked for.
 * 
 */
public class TGLoadingScene : MonoBehaviour
{
	public static string nextSceneName;
	public static bool showFeaturedGame;

	void Start()
	{
		SceneManager.LoadScene(nextSceneName);
	}
}
