/*
 * Keeps one persistent object holding the integration components, ads, billing, notifications,
 * gameplay recording and social, reached through static properties that go through Instance.
 * Instance finds an existing TGTools or instantiates the "TGTools" prefab from Resources; Awake
 * destroys later duplicates and keeps the survivor across scene loads. It also tracks unscaled
 * frame time, pauses through timeScale and audio, and routes scene changes through "LoadingScene",
 * showing a banner after each other scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/**	
 * This script is in charge of controling all integrations that can be used
 * iloaded anywhere in the project and are never destroyed 
 * (Singleton - http://unity3d.com/support/documentation/ScriptReference/32_class_inheritance.html) 
 */
public class TGTools : MonoBehaviour
{
	public bool 			resetPlayerPrefsOnDebugMode;
	
	public static float 	realDeltaTime;
	private static float 	lastFrameTime;
	private static float 	oldTimeScale = 1f;
	//********** INTEGRATIONS **********//
	//TGAds integration script
	public TGAds 			_Ads;
	public static TGAds 	Ads  { get { return Instance._Ads; } }

	//TGBilling integration script
	public TGBilling 		_Billing;
	public static TGBilling Billing { get{ return Instance._Billing; } }

	//TGLocalNotification integration script
	public TGLocalNotification 	_LocalNotification;
	public static TGLocalNotification LocalNotification { get{ return Instance._LocalNotification; } }
	
	//TGRecGamePlay integration script
	public TGRecGamePlay _RecordGameplay;
	public static TGRecGamePlay RecordGameplay { get{ return Instance._RecordGameplay; } }

	//TGSocial integration script
	public TGSocial _Social;
	public static TGSocial Social { get{ return Instance._Social; } }
	//********** INTEGRATIONS **********//



	private static TGTools _Instance;

	/// <summary>
	/// Every static accessor goes through here, so the first access anywhere can create the object
	/// from the prefab.
	/// </summary>
	public static TGTools Instance 
	{
	    get 
		{
	        if (_Instance == null)
	        {
	            TGTools instance = FindObjectOfType <TGTools>();
	            if (instance == null)
	            {
	                GameObject instaceGO = (GameObject)Instantiate(Resources.Load("TGTools"));
	                _Instance = instaceGO.GetComponent<TGTools>();
	            }
	            else
	            {
	               _Instance = instance; 
	            }
	            _Instance.name = "TGTools";
	        }
	        return _Instance;
	    }
	}

	void OnNewSceneLoaded(Scene sceneLoaded, LoadSceneMode sceneLoadedMode) 
	{
		// A garbage collection is forced on every scene load, the loading scene included.
		System.GC.Collect();
		if (sceneLoaded.name == "LoadingScene") {
            return;}
		// The banner is shown after every scene except the loading scene.
		Ads.ShowBanner();
	}

	public static void LoadScene(string newScene)
	{
        TGLoadingScene.nextSceneName = newScene;
        TGLoadingScene.showFeaturedGame = true;
		SceneManager.LoadScene("LoadingScene");
	}

	public static bool isMobilePlatform()
	{
		switch (TGBuildConfig.BUILD_PLATFORM)
		{
			case TGPlatformTarget.Android_GooglePlay: 
			case TGPlatformTarget.Android_Amazon: 
			case TGPlatformTarget.Android_BlackBerry: 
			case TGPlatformTarget.Apple_iOS:
			case TGPlatformTarget.Windows_Store: return true;
		}
		return false;
	}
	
	/// <summary>
	/// The running time scale is stored before pausing, so 0.5 pauses to 0 and resumes at 0.5; a
	/// second pause keeps 0.5 instead of storing 0, and a stored 0 resumes at 1.
	/// </summary>
	public static void PauseGame(bool pause)
	{	
		MuteAudio(pause);
		if(pause)
		{ 
			if(!Mathf.Approximately(Time.timeScale, 0F))
			{
				oldTimeScale = Time.timeScale;
			}
			Time.timeScale = 0;
		}
		else
		{
			if(Mathf.Approximately(oldTimeScale, 0F))
			{
				oldTimeScale = 1F;
			}	
			Time.timeScale = oldTimeScale;
		}
	}

	public static void MuteAudio(bool mute)
	{
		AudioListener.pause = mute;
	}
	
	void Awake()
	{
	    // A later copy, such as one brought in by reloading a scene, destroys itself and keeps the
	    // first instance.
	    if (_Instance != null && _Instance != this)
		{
			Destroy(this.gameObject);
			return;
		}
		_Instance = this;
		// Debug builds with the flag set wipe all PlayerPrefs and the asset cache on startup.
		if (Debug.isDebugBuild && resetPlayerPrefsOnDebugMode)
		{
			//Debug Mode!
			PlayerPrefs.Save();
			PlayerPrefs.DeleteAll();
			PlayerPrefs.Save();
			Caching.CleanCache();
		}
		DontDestroyOnLoad(gameObject);

        //CONFIGURING TARGET FRAME RATE
		Application.targetFrameRate = isMobilePlatform() ? 30 : 60;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		SceneManager.sceneLoaded += OnNewSceneLoaded;
		lastFrameTime = Time.realtimeSinceStartup;
		

	}

	void Update()
	{
		// realtimeSinceStartup ignores timeScale, so realDeltaTime keeps counting while PauseGame
		// has time stopped.
		realDeltaTime = Time.realtimeSinceStartup - lastFrameTime;
	 	lastFrameTime = Time.realtimeSinceStartup;
	}	
}
