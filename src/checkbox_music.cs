/*
 * Toggles menu music and keeps its checkbox sprite in step. Start takes the saved setting from
 * PlayerPrefs when one exists, else keeps Stuff's current value, and copies it into
 * Stuff.volume_music. The sprite is shown for 1 and hidden for 0. A click flips the value, stops
 * or plays the "MusicPlayer" object's audio, and saves the new value.
 */
using System;
using UnityEngine;

[Serializable]
public class checkbox_music : MonoBehaviour
{
	public GameObject musicplayer;

	public GameObject checkbox_sprite;

	public checkbox_music()
	{
	}

	public virtual void Start()
	{
		if (PlayerPrefs.HasKey("volume_music_INT"))
		{
			Stuff.volume_music_INT = PlayerPrefs.GetInt("volume_music_INT");
		}
		Stuff.volume_music = Stuff.volume_music_INT;
		musicplayer = GameObject.Find("MusicPlayer");
		if (Stuff.volume_music == 1)
		{
			checkbox_sprite.SetActive(true);
		}
		if (Stuff.volume_music == 0)
		{
			checkbox_sprite.SetActive(false);
		}
	}

	public virtual void OnClick()
	{
		// Any value of 1 or more counts as on. Off stops the player, on plays it.
		if (Stuff.volume_music >= 1)
		{
			Stuff.volume_music = 0;
			Stuff.volume_music_INT = 0;
			checkbox_sprite.SetActive(false);
			musicplayer.audio.Stop();
			PlayerPrefs.SetInt("volume_music_INT", Stuff.volume_music_INT);
		}
		else if (Stuff.volume_music == 0)
		{
			Stuff.volume_music = 1;
			Stuff.volume_music_INT = 1;
			checkbox_sprite.SetActive(true);
			musicplayer.audio.Play();
			PlayerPrefs.SetInt("volume_music_INT", Stuff.volume_music_INT);
		}
	}

	public virtual void Main()
	{
	}
}
