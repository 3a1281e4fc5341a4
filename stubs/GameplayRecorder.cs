// Stand-in for the gameplay recorder, a device: starting a recording logs it with the corner of
// the camera preview and counts it; nothing is recorded.
using UnityEngine;

namespace GameplayRecorder
{
	public static class Recorder
	{
		public static int RecordingsStarted { get; private set; }

		public static void StartRecording(string cameraCorner)
		{
			RecordingsStarted++;
			Debug.Log("[RECORDER] Recording with the camera at " + cameraCorner + ".");
		}

		internal static void Reset() { RecordingsStarted = 0; }
	}
}
