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
		int pos;
		Vector3 shown_position;
		int newY;
		Vector3 hidden_position;
		// Toggles the panel. Above y 1400 it is moved to 0 (shown), otherwise to 1900 (hidden).
		if (!(panel_freegold.transform.localPosition.y <= 1400))
		{
			pos = 0;
			shown_position = panel_freegold.transform.localPosition;
			newY = pos;
			shown_position.y = newY;
			panel_freegold.transform.localPosition = shown_position;
		}
		else
		{
			pos = 1900;
			hidden_position = panel_freegold.transform.localPosition;
			newY = pos;
			hidden_position.y = newY;
			panel_freegold.transform.localPosition = hidden_position;
		}
	}

	public virtual void Main()
	{
	}
}
