/*
 * On click, moves tapjoy_panel to local y 1900, the hidden position the free-gold toggle uses, and
 * zeroes Stuff.tapjoy_award.
 */
using UnityEngine;
[System.Serializable]
public class button_facebook_like : MonoBehaviour
{
	public GameObject tapjoy_panel;

	public button_facebook_like()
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
