using UnityEngine;
using GameplayRecorder;

/**
 * Records gameplay through the device's recorder, with the camera preview at a corner.
 * 
 */
public class TGRecGamePlay : MonoBehaviour
{
	public enum TGRecGamePlayPosition
	{
		TOP_LEFT,
		TOP_RIGHT,
		BOTTOM_LEFT,
		BOTTOM_RIGHT
	}

	/// <summary>
	/// Recording needs a mobile platform and a signed-in player.
	/// </summary>
	public bool RecordingAvailable()
	{
		return TGTools.isMobilePlatform() && TGTools.Social.userIsLoggedIn;
	}

	public void ShowRecGamePlay(TGRecGamePlayPosition position)
	{
		Recorder.StartRecording(position.ToString());
	}
}
