/// <summary>
/// Moves the daily bonus panel off screen on click and, when Stuff.sale_today is set, brings the
/// sale panel into view.
/// </summary>
[System.Serializable]
public class DailyBonus_close : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject dailybonus_panel;
	public UnityEngine.GameObject sale_panel;
	
	public void OnClick()
	{
		dailybonus_panel.transform.localPosition = new UnityEngine.Vector3(1000, 1500, -20);
		if (Stuff.sale_today)
		{
			sale_panel.transform.localPosition = new UnityEngine.Vector3(170, -20, -20);
		}
	}
}
