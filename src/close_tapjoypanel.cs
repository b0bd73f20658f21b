/*
 * Moves the panel to local y 1900, keeping x and z, rather than deactivating it, and clears
 * Stuff.tapjoy_award.
 */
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
		Vector3 position = tapjoy_panel.transform.localPosition;
		position.y = 1900;
		tapjoy_panel.transform.localPosition = position;
		Stuff.tapjoy_award = 0;
	}

	public virtual void Main()
	{
	}
}
