/*
 * Each frame, copies the remaining time from the Timer object into this object's label. The first
 * time the remaining time is exactly 0, it sets one subtitle and raises Stuff.new_subtitle.
 */
using System;
using UnityEngine;

[Serializable]
public class timer_reader : MonoBehaviour
{
	public timer timer_ref;

	public UILabel label;

	public bool bombsaway_subtitle_played;

	public UILabel subtitle;

	public virtual void Awake()
	{
		subtitle = GameObject.Find("NGUI_root/Camera/Anchor/Panel/Subtitle").GetComponent(typeof(UILabel)) as UILabel;
	}

	public virtual void Start()
	{
		timer_ref = GameObject.Find("Timer").GetComponent(typeof(timer)) as timer;
		label = GetComponent(typeof(UILabel)) as UILabel;
	}

	public virtual void Update()
	{
		if (timer_ref.time_remaining >= 0)
		{
			label.text = ":  " + timer_ref.time_remaining + "s";
		}
		else
		{
			// A negative remaining time clears the label instead of showing a countdown.
			label.text = string.Empty;
		}
		// Fires only on an exact 0. bombsaway_subtitle_played keeps it from firing again on later
		// frames that still read 0.
		if (timer_ref.time_remaining == 0 && !bombsaway_subtitle_played)
		{
			bombsaway_subtitle_played = true;
			subtitle.text = Language.Get("SUBTITLE_BOMBERS_BOMBSAWAY");
			Stuff.new_subtitle = true;
		}
	}

	public virtual void Main()
	{
	}
}
