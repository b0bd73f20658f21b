using UnityEngine;

// FPS accumulator for profiling.
// Attach to a GUIText component.
// Notes: 
//  - accum and frames are cleared at certain rate (updateInterval).
//  - this script doesn't limit fps.
public class FPS_counter : MonoBehaviour
{
	public float updateInterval = 0.5f;

	private float accum = 0; // FPS accumulated over the interval
	private int frames = 0; // Frames drawn over the interval
	private float timeleft; // Left time for current interval

	public void Start()
	{
		if( !guiText )
		{
			print ("FramesPerSecond needs a GUIText component!");
			enabled = false;
			return;
		}
		
		timeleft = updateInterval;   

	}

	public void Update()
	{
		timeleft -= Time.deltaTime;
		// Accumulates per-frame rate scaled by timeScale; with timeScale 1 and deltaTime 0.02 this
		// adds 50.
		accum += Time.timeScale/ Time.deltaTime;
		++frames;

		
		// Interval ended - update GUI text and start new interval
		if( timeleft <= 0.0f )
		{
			// display two fractional digits (f2 format)
			guiText.text = string.Empty + (accum/frames).ToString("f2");
			timeleft = updateInterval;
			accum = 0.0f;
			frames = 0;
		}
	}
}
