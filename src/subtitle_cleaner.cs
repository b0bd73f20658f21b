/*
 * Shows or hides the subtitle label each frame according to the global subtitles and pause flags,
 * and clears its text once a countdown started by a new subtitle runs out. Another script raises
 * Stuff.new_subtitle, and this script lowers it when it restarts the timer.
 */
using System;
using UnityEngine;

[Serializable]
public class subtitle_cleaner : MonoBehaviour
{
	public UILabel subtitle;

	public Transform subtitle_transform;

	public float time_wait;

	private float time_wait_count;

	public subtitle_cleaner()
	{
		time_wait = 2.5f;
	}

	public void Start()
	{
		subtitle = GetComponent(typeof(UILabel)) as UILabel;
		subtitle_transform = transform;
	}

	public void Update()
	{
		// An x scale of 38 marks the label as shown and 0 as hidden. The checks compare exact
		// floats, so any other scale is left unchanged.
		if (Stuff.subtitles_on && subtitle_transform.localScale.x == 0f && !Stuff.paused)
		{
			// A Vector2 assigned to localScale becomes a Vector3 with z set to 0.
			subtitle_transform.localScale = new Vector2(38f, 40f);
		}
		if (!Stuff.subtitles_on && subtitle_transform.localScale.x == 38f)
		{
			subtitle_transform.localScale = new Vector2(0f, 0f);
		}
		if (subtitle_transform.localScale.x == 38f && Stuff.paused)
		{
			subtitle_transform.localScale = new Vector2(0f, 0f);
		}
		// The flag is consumed here and the countdown restarts at time_wait. For example, 2.5 s is
		// about 150 frames at 60 fps.
		if (Stuff.new_subtitle)
		{
			Stuff.new_subtitle = false;
			time_wait_count = time_wait;
		}
		// The countdown starts at 0, so until a new subtitle arrives the text is cleared every
		// frame. Text set in the same frame as the flag survives, because the count is reset
		// before this subtraction.
		time_wait_count = Mathf.Max(0f, time_wait_count - Time.deltaTime);
		if (time_wait_count <= 0f)
		{
			subtitle.text = string.Empty;
		}
	}

	public void Main()
	{
	}
}
