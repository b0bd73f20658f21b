// Stand-in for the NGUI 2.x menu kit: widgets hold the state the player would see (text, font, sprite, colour).
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = new Color(1f, 1f, 1f, 1f);
}

public class UILabel : UIWidget
{
	public string text = "";
	public UIFont font;
}

public class UISprite : UIWidget
{
	public string spriteName = "";
}

public class UISlicedSprite : UISprite
{
}

public class UITexture : UIWidget
{
}

public class UIFont : MonoBehaviour
{
}

public class UIPanel : MonoBehaviour
{
	public Vector4 clipRange;
}

public class UISlider : MonoBehaviour
{
	public float sliderValue;
}

public class SpringPanel : MonoBehaviour
{
	public Vector3 target;
}
