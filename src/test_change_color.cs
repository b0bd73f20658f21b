/// <summary>
/// Caches the sprite on Awake and turns it opaque black on Start.
/// </summary>
[System.Serializable]
public class test_change_color : UnityEngine.MonoBehaviour
{
	public UISprite sprite;

	public virtual void Awake()
	{
		// Caching happens in Awake so the sprite is available when Start runs.
		sprite = (UISprite)this.GetComponent(typeof(UISprite));
	}

	public virtual void Start()
	{
		sprite.color = new UnityEngine.Color(0f, 0f, 0f, 1f);
	}

	public virtual void Main()
	{
	}
}
