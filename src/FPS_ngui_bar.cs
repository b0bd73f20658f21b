/// <summary>
/// Shows the frame rate as a bar width. Start sets the width to 75, and Update adds
/// timeScale/deltaTime each frame.
/// </summary>
[System.Serializable]
public class FPS_ngui_bar : UnityEngine.MonoBehaviour
{
	public float updateInterval;
	private float accum;
	private int frames;
	private float timeleft;
	
	public FPS_ngui_bar()
	{
		updateInterval = 0.5f;
	}
	
	public void Start()
	{
		timeleft = updateInterval;
		UnityEngine.Vector3 scale = transform.localScale;
		scale.x = 75;
		transform.localScale = scale;
	}
	
	public void Update()
	{
		timeleft -= UnityEngine.Time.deltaTime;
		accum += UnityEngine.Time.timeScale/UnityEngine.Time.deltaTime;
		frames++;
		if (timeleft <= 0)
		{
			UnityEngine.Vector3 scale = transform.localScale;
			// At a steady 60 fps with timeScale 1 the average is 60, giving a width of 120; any
			// width above 400 is cut to 400.
			scale.x = accum/frames*2;
			transform.localScale = scale;
			if (!(transform.localScale.x <= 400))
			{
				scale = transform.localScale;
				scale.x = 400;
				transform.localScale = scale;
			}
			timeleft = updateInterval;
			accum = 0;
			frames = 0;
		}
	}
}
