/*
 * Toggles the free-gold panel by its local y: above 1400 it moves to 0, otherwise to 1900.
 * Starting from 1900, clicks alternate between 0, 1900 and 0.
 */
using UnityEngine;
[System.Serializable]
public class button_tapjoymenu : MonoBehaviour
{
	public GameObject panel_freegold;

	public button_tapjoymenu()
	{
	}

	public virtual void OnClick()
	{
		Vector3 shown_position;
		Vector3 hidden_position;
		if (!(panel_freegold.transform.localPosition.y <= 1400))
		{
			shown_position = panel_freegold.transform.localPosition;
			shown_position.y = 0;
			panel_freegold.transform.localPosition = shown_position;
		}
		else
		{
			hidden_position = panel_freegold.transform.localPosition;
			hidden_position.y = 1900;
			panel_freegold.transform.localPosition = hidden_position;
		}
	}

	public virtual void Main()
	{
	}
}
