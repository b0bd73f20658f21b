[System.Serializable]
public class title_image_scale : UnityEngine.MonoBehaviour
{
	public virtual void Awake()
	{
		// Width follows the screen width and height is half of it, e.g. a 1024 pixel wide screen
		// gives a scale of 1024 by 512.
		int _width = UnityEngine.Screen.width;
		UnityEngine.Vector3 _localScale = ((UnityEngine.Component)this).transform.localScale;
		int num;
		UnityEngine.Vector3 num2;
		float num3;
		_localScale.x = num3 = _width;
		UnityEngine.Vector3 num4 = default(UnityEngine.Vector3);
		((UnityEngine.Component)this).transform.localScale = num4 = _localScale;
		// Integer division, so an odd width rounds down.
		num = UnityEngine.Screen.width / 2;
		num2 = ((UnityEngine.Component)this).transform.localScale;
		float num5;
		num2.y = num5 = num;
		UnityEngine.Vector3 num6 = default(UnityEngine.Vector3);
		((UnityEngine.Component)this).transform.localScale = num6 = num2;
	}

	public virtual void Main()
	{
	}
}
