/*
 * Toggles voice in game: Start takes Stuff.volume_voice_INT as is, without PlayerPrefs, and scales
 * the "on" sprite to 40 or 0. A click flips exactly between 1 and 0 and saves the new value to
 * PlayerPrefs.
 */
using System;
using UnityEngine;

[Serializable]
public class checkbox_voice_ingame : MonoBehaviour
{
	public Transform sprite_on;

	public checkbox_voice_ingame()
	{
	}

	public virtual void Start()
	{
		if (Stuff.volume_voice_INT == 1)
		{
			Stuff.volume_voice = 1;
			sprite_on.localScale = new Vector2(40f, 40f);
		}
		if (Stuff.volume_voice_INT == 0)
		{
			Stuff.volume_voice = 0;
			sprite_on.localScale = new Vector2(0f, 0f);
		}
	}

	public virtual void OnClick()
	{
		if (Stuff.volume_voice == 1)
		{
			Stuff.volume_voice = 0;
			Stuff.volume_voice_INT = 0;
			sprite_on.localScale = new Vector2(0f, 0f);
			PlayerPrefs.SetInt("volume_voice_INT", Stuff.volume_voice_INT);
		}
		else if (Stuff.volume_voice == 0)
		{
			Stuff.volume_voice = 1;
			Stuff.volume_voice_INT = 1;
			sprite_on.localScale = new Vector2(40f, 40f);
			PlayerPrefs.SetInt("volume_voice_INT", Stuff.volume_voice_INT);
		}
	}

	public virtual void Main()
	{
	}
}
