using UnityEngine;
using UnityEngine.UI;

/**
 * Attach this to a GameObject and this script will take care of the recording gameplay. 
 * 
 */
public class TGRecGamePlayButton : MonoBehaviour
{
	public TGRecGamePlay.TGRecGamePlayPosition cameraPosition;
	public enum ButtonStyle : int {
		HIDE_BUTTON		= 0,
		DISABLE_BUTTON	= 1
	}
	public ButtonStyle ifRecodingNotSupported;

	void Start () 
	{

	}

	/// <summary>
	/// Subscribing only when Social exists; the button shows whether recording is available now, and
	/// again at each social update. The subscription comes after UpdateButtonState may disable this
	/// component, so it keeps hearing updates; OnDestroy removes it.
	/// </summary>
	void OnEnable()
    {
		if (TGTools.Social != null)
		{
			UpdateButtonState(TGTools.RecordGameplay.RecordingAvailable());
			TGTools.Social.onUpdatedSocialInformation += onUpdatedSocialInformation;
		}
    }

	void onUpdatedSocialInformation(Texture2D userAvatar, string userName)
    {
		UpdateButtonState(TGTools.RecordGameplay.RecordingAvailable());
    }

	/// <summary>
	/// When recording is available the button is shown and interactable, and each call replaces
	/// its click listener, so repeated social updates leave one StartRecording handler.
	/// </summary>
	void UpdateButtonState(bool recordingAvailable)
    {
		Button mybutton = GetComponent<Button>();
		if (recordingAvailable)
        {
			mybutton.gameObject.SetActive(true);
			mybutton.interactable = true;
			mybutton.onClick.RemoveAllListeners();
        	mybutton.onClick.AddListener(() => { StartRecording(); });
		}
		else
		{
			if (ifRecodingNotSupported == ButtonStyle.DISABLE_BUTTON)
			{
				mybutton.interactable = false;
			}
			else
			{
				mybutton.gameObject.SetActive(false);
			}
			// Disabling this component runs OnDisable, which unsubscribes from Social and removes
			// every click listener.
			// From OnEnable this runs before the subscription, which stays.
			this.enabled = false;
		}
    }

    void OnDisable()
    {
		if (FindObjectOfType<TGTools>() != null && TGTools.Social != null)
		{
			TGTools.Social.onUpdatedSocialInformation -= onUpdatedSocialInformation;
		}
		GetComponent<Button>().onClick.RemoveAllListeners();
    }

    void OnDestroy()
    {
		OnDisable();
    }


	void StartRecording()
    {
		TGTools.RecordGameplay.ShowRecGamePlay(cameraPosition);
    }
}
