/*
 * Toggles voice with a checkbox sprite: Start loads "volume_voice_INT" from PlayerPrefs when
 * saved, else keeps Stuff's value, and shows the sprite for 1 or hides it for 0. A click flips
 * exactly between 1 and 0 and saves; other values leave everything unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public class checkbox_voice : MonoBehaviour
{
	public GameObject checkbox_sprite;

	public checkbox_voice()
	{
	}

	public virtual void Start()
	{
		if (PlayerPrefs.HasKey("volume_voice_INT"))
		{
			Stuff.volume_voice_INT = PlayerPrefs.GetInt("volume_voice_INT");
		}
		Stuff.volume_voice = Stuff.volume_voice_INT;
		if (Stuff.volume_voice == 1)
		{
			checkbox_sprite.SetActive(true);
		}
		if (Stuff.volume_voice == 0)
		{
			checkbox_sprite.SetActive(false);
		}
	}

	public virtual void OnClick()
	{
		if (Stuff.volume_voice == 1)
		{
			Stuff.volume_voice = 0;
			Stuff.volume_voice_INT = 0;
			checkbox_sprite.SetActive(false);
			PlayerPrefs.SetInt("volume_voice_INT", Stuff.volume_voice_INT);
		}
		else if (Stuff.volume_voice == 0)
		{
			Stuff.volume_voice = 1;
			Stuff.volume_voice_INT = 1;
			checkbox_sprite.SetActive(true);
			PlayerPrefs.SetInt("volume_voice_INT", Stuff.volume_voice_INT);
		}
	}

	public virtual void Main()
	{
	}
}
