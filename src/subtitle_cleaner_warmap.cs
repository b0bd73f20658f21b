/// <summary>
/// Clears the subtitle label a set time after each new subtitle, but only on a first run. That
/// means no saved "data" key and an incomplete tutorial. Another component signals a new subtitle
/// through Stuff.new_subtitle.
/// </summary>
[System.Serializable]
public class subtitle_cleaner_warmap : UnityEngine.MonoBehaviour
{
	public UILabel subtitle;

	public UnityEngine.Transform subtitle_transform;

	public float time_wait;

	private float time_wait_count;

	public bool can_play_subtitles;

	public virtual void Start()
	{
		subtitle = (UILabel)GetComponent(typeof(UILabel));
		subtitle_transform = transform;
		if (!UnityEngine.PlayerPrefs.HasKey("data") && !Stuff.tutorial_complete)
		{
			can_play_subtitles = true;
		}
		if (can_play_subtitles)
		{
			UnityEngine.Vector3 position = subtitle_transform.localPosition;
			position.y = 0f;
			// Moves the label to y = 0 so the subtitle is placed for play. If subtitles are off,
			// it keeps its scene position.
			subtitle_transform.localPosition = position;
		}
	}

	public subtitle_cleaner_warmap()
	{
		// Default delay in seconds; Unity's serialized inspector value replaces it when set.
		time_wait = 2.5f;
	}

	public virtual void Update()
	{
		if (can_play_subtitles)
		{
			if (Stuff.new_subtitle)
			{
				Stuff.new_subtitle = false;
				// Each new subtitle restarts the full countdown, even if the previous one had not
				// yet expired.
				time_wait_count = time_wait;
			}
			// The countdown is clamped at zero. Once it reaches zero, the text is cleared on every
			// frame until the next subtitle arrives.
			time_wait_count = UnityEngine.Mathf.Max(0f, time_wait_count - UnityEngine.Time.deltaTime);
			if (!(time_wait_count > 0f))
			{
				subtitle.text = string.Empty;
			}
		}
	}

	public virtual void Main()
	{
	}
}
