/*
 * Toggles subtitles, keeping Stuff.subtitles_on, Stuff.subtitle_INT (1 on, 0 off) and the saved
 * "subtitle_INT" preference in step, and shows the state by scaling sprite_on to 33 or 0. Start
 * loads any saved value before RefreshText applies it.
 */
using UnityEngine;

public class checkbox_subtitle : MonoBehaviour
{
	public Transform sprite_on;
	
	public virtual void Start()
	{
		
		
		if(PlayerPrefs.HasKey("subtitle_INT"))	Stuff. subtitle_INT = PlayerPrefs.GetInt("subtitle_INT");
		
		RefreshText();	

	}
	
    public virtual void OnClick()
    {	
		if(Stuff.subtitles_on)
		{
			Stuff.subtitles_on = false;
			Stuff.subtitle_INT = 0;
			sprite_on.localScale = new Vector2(0,0);
		PlayerPrefs.SetInt("subtitle_INT", 0);
		}else
		if(Stuff.subtitles_on == false)
		{
			Stuff.subtitles_on = true;
			Stuff.subtitle_INT = 1;
			sprite_on.localScale = new Vector2(33,33);
			PlayerPrefs.SetInt("subtitle_INT", 1);
		}
    }
	
	
	 
    public virtual void RefreshText()
    {
		// A subtitle_INT other than 0 or 1 leaves the flag and sprite unchanged.
		if(Stuff.subtitle_INT == 1)
		{
		Stuff.subtitles_on = true;
		sprite_on.localScale = new Vector2(33,33);
		}
		
		if(Stuff.subtitle_INT == 0)
		{
		Stuff.subtitles_on = false;
		sprite_on.localScale = new Vector2(0,0);
		}
    }
}
