using System;
using UnityEngine;

[Serializable]
public class close_tapjoypanel : MonoBehaviour
{
	public GameObject tapjoy_panel;

	public close_tapjoypanel()
	{
	}

	public virtual void OnClick()
	{
		// The panel is moved off screen instead of being deactivated. Closing it also clears any
		// pending award.
		int num = 1900;
		Vector3 vector = tapjoy_panel.transform.localPosition;
		vector.y = num;
		tapjoy_panel.transform.localPosition = vector;
		Stuff.tapjoy_award = 0;
	}

	public virtual void Main()
	{
	}
}
