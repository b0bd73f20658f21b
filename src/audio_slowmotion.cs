/*
 * Each frame, sets the audio pitch to the time scale while it is below 1. At 1 or above the pitch
 * stays at 1, so speed-ups never raise it.
 */
using UnityEngine;

[System.Serializable]
public class audio_slowmotion : MonoBehaviour
{
	public virtual void  Update ()
	{
		if (Time.timeScale < 1) {
			audio.pitch = Time.timeScale;
		}
		else {
			audio.pitch = 1;
		}
	}

	public virtual void Main ()
	{
	}
}
