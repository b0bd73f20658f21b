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
		UnityEngine.Vector3 temp = transform.localScale;
		temp.x = 75;
		transform.localScale = temp;
	}
	
	public void Update()
	{
		timeleft -= UnityEngine.Time.deltaTime;
		// Sums instantaneous frames per second, scaled by timeScale; dividing by frames below
		// gives the average over the interval.
		accum += UnityEngine.Time.timeScale/UnityEngine.Time.deltaTime;
		frames++;
		if (timeleft <= 0)
		{
			// The bar width is twice the average rate, capped at 400; for example 60 fps gives a
			// width of 120.
			UnityEngine.Vector3 temp = transform.localScale;
			temp.x = accum/frames*2;
			transform.localScale = temp;
			if (!(transform.localScale.x <= 400))
			{
				temp = transform.localScale;
				temp.x = 400;
				transform.localScale = temp;
			}
			timeleft = updateInterval;
			accum = 0;
			frames = 0;
		}
	}
}
