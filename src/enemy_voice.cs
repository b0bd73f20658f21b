using UnityEngine;

/// <summary>
/// A soldier's voice: PlayVoice plays the line of that name on the soldier's audio source, at the
/// voice volume of the settings.
/// </summary>
[System.Serializable]
public class enemy_voice : MonoBehaviour
{
	public AudioClip hurt;
	public AudioClip attack;
	public AudioClip die;

	public void PlayVoice(string line)
	{
		switch (line)
		{
			case "hurt": audio.clip = hurt; break;
			case "attack": audio.clip = attack; break;
			case "die": audio.clip = die; break;
		}
		audio.volume = Stuff.volume_voice;
		audio.Play();
	}
}
