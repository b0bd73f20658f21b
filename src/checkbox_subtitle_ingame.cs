/*
 * Toggles subtitles, showing the "on" sprite at scale 40 and hiding it at 0, and saves each change
 * to PlayerPrefs under "subtitle_INT".
 */
using System;
using UnityEngine;

[Serializable]
public class checkbox_subtitle_ingame : MonoBehaviour
{
	public Transform sprite_on;

	public checkbox_subtitle_ingame()
	{
	}

	public virtual void Start()
	{
		// The second check runs after this one, so subtitle_INT 0 always ends off;
		// mg_player_array[12] of 0 turns subtitles on only when subtitle_INT is neither 0 nor 1.
		if (Stuff.subtitle_INT == 1 || Stuff.mg_player_array[12] == 0)
		{
			Stuff.subtitles_on = true;
			sprite_on.localScale = new Vector2(40f, 40f);
		}
		if (Stuff.subtitle_INT == 0)
		{
			Stuff.subtitles_on = false;
			sprite_on.localScale = new Vector2(0f, 0f);
		}
	}

	public virtual void OnClick()
	{
		if (Stuff.subtitles_on)
		{
			Stuff.subtitles_on = false;
			Stuff.subtitle_INT = 0;
			sprite_on.localScale = new Vector2(0f, 0f);
			PlayerPrefs.SetInt("subtitle_INT", Stuff.subtitle_INT);
		}
		else if (!Stuff.subtitles_on)
		{
			Stuff.subtitles_on = true;
			Stuff.subtitle_INT = 1;
			sprite_on.localScale = new Vector2(40f, 40f);
			PlayerPrefs.SetInt("subtitle_INT", Stuff.subtitle_INT);
		}
	}

	public virtual void Main()
	{
	}
}
