/*
 * Toggles music in game: Start reads Stuff.volume_music_INT without touching PlayerPrefs and shows
 * the "on" sprite by scaling it to 40 or hides it at 0. A click flips between exactly 1 and 0,
 * stops or plays the MusicPlayer audio and saves the value; any other value does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class checkbox_music_ingame : MonoBehaviour
{
	public GameObject musicplayer;

	public Transform sprite_on;

	public checkbox_music_ingame()
	{
	}

	public virtual void Start()
	{
		musicplayer = GameObject.Find("MusicPlayer");
		if (Stuff.volume_music_INT == 1)
		{
			sprite_on.localScale = new Vector2(40f, 40f);
			Stuff.volume_music = 1;
		}
		if (Stuff.volume_music_INT == 0)
		{
			sprite_on.localScale = new Vector2(0f, 0f);
			Stuff.volume_music = 0;
		}
	}

	public virtual void OnClick()
	{
		if (Stuff.volume_music == 1)
		{
			Stuff.volume_music = 0;
			Stuff.volume_music_INT = 0;
			sprite_on.localScale = new Vector2(0f, 0f);
			musicplayer.audio.Stop();
			PlayerPrefs.SetInt("volume_music_INT", Stuff.volume_music_INT);
		}
		else if (Stuff.volume_music == 0)
		{
			Stuff.volume_music = 1;
			Stuff.volume_music_INT = 1;
			sprite_on.localScale = new Vector2(40f, 40f);
			musicplayer.audio.Play();
			PlayerPrefs.SetInt("volume_music_INT", Stuff.volume_music_INT);
		}
	}

	public virtual void Main()
	{
	}
}
