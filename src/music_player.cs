using UnityEngine;

/// <summary>
/// The mission's music, on the object "MusicPlayer": the ending jingles that level_INIT plays.
/// With the music setting off (Stuff.volume_music 0) they stay silent.
/// </summary>
[System.Serializable]
public class music_player : MonoBehaviour
{
	public AudioClip mission_complete;
	public AudioClip mission_failed;

	public virtual void PlayMissionComplete()
	{
		audio.Stop();
		audio.clip = mission_complete;
		if (Stuff.volume_music == 1)
			audio.Play();
	}

	public virtual void PlayMissionFailed()
	{
		audio.Stop();
		audio.clip = mission_failed;
		if (Stuff.volume_music == 1)
			audio.Play();
	}
}
