/// <summary>
/// Stretches this object to the screen width at a 2:1 width-to-height ratio when it wakes.
/// </summary>
[System.Serializable]
public class title_image_scale : UnityEngine.MonoBehaviour
{
	public virtual void Awake()
	{
		UnityEngine.Vector3 scale = this.transform.localScale;
		scale.x = UnityEngine.Screen.width;
		this.transform.localScale = scale;
		scale = this.transform.localScale;
		// Integer division happens first, so a width of 1025 gives a height of 512; z is left
		// unchanged.
		scale.y = UnityEngine.Screen.width / 2;
		this.transform.localScale = scale;
	}

	public virtual void Main()
	{
	}
}
