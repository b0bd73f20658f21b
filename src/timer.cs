using UnityEngine;

/// <summary>
/// The mission clock, on the object "Timer". A TIME mission counts down in whole seconds from
/// Stuff.time; when it runs out the bombers come (level_INIT.times_up), which wins the mission.
/// The pause button keeps the protocol: pausing stores what is left in Stuff.time, resuming
/// restarts startTime, so the clock stands still while paused. Other missions do not count.
/// </summary>
[System.Serializable]
public class timer : MonoBehaviour
{
	public float startTime;
	public int time_remaining;
	public level_INIT levelinit;

	public virtual void Start()
	{
		levelinit = GameObject.Find("INIT").GetComponent(typeof(level_INIT)) as level_INIT;
		startTime = Time.time;
		time_remaining = Stuff.time;
	}

	public virtual void Update()
	{
		if (Stuff.mission_type != "TIME" || Stuff.paused || Stuff.level_done_playing)
			return;
		time_remaining = Stuff.time - (int)(Time.time - startTime);
		if (time_remaining <= 0)
			levelinit.times_up = true;
	}
}
