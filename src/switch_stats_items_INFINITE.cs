/*
 * Performs the same tab switching for the stats window as switch_stats_items, but handles only the
 * stats and achievements buttons. Start caches the panels and tab backgrounds, hides both panels
 * and enlarges the stats tab so it looks selected before any click. Update then reacts to
 * Stuff.switched_button in the same way as the other variant.
 */
using System;
using UnityEngine;

[Serializable]
public class switch_stats_items_INFINITE : MonoBehaviour
{
	public GameObject stats_list;

	public GameObject achieve_list;

	public GameObject stats_button;

	public GameObject achieve_button;

	public string mission_name;

	public virtual void Start()
	{
		stats_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/UIPanel_stats");
		achieve_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/UIPanel_achievements");
		stats_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/button_stats/Background");
		achieve_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/button_achievements/Background");
		stats_list.SetActiveRecursively(false);
		achieve_list.SetActiveRecursively(false);
		// Only the stats tab is enlarged at start; the achievements tab keeps its scene scale
		// until a switch happens.
		Vector3 localScale = stats_button.transform.localScale;
		localScale.y = 80;
		stats_button.transform.localScale = localScale;
	}

	public virtual void Update()
	{
		if (!Stuff.switched_button)
		{
			return;
		}
		string buttonName = Stuff.current_button;
		if (buttonName != "button_stats")
		{
			// Names other than the two tabs leave switched_button set, so mission buttons have no
			// effect here and the check repeats each frame.
			if (buttonName == "button_achievements")
			{
				stats_list.SetActiveRecursively(false);
				achieve_list.SetActiveRecursively(true);
				Vector3 localScale3 = stats_button.transform.localScale;
				localScale3.y = 50;
				stats_button.transform.localScale = localScale3;
				Vector3 localScale4 = achieve_button.transform.localScale;
				localScale4.y = 80;
				achieve_button.transform.localScale = localScale4;
				Stuff.check_missions = true;
				Stuff.switched_button = false;
			}
		}
		else
		{
			stats_list.SetActiveRecursively(true);
			achieve_list.SetActiveRecursively(false);
			Vector3 localScale = stats_button.transform.localScale;
			localScale.y = 80;
			stats_button.transform.localScale = localScale;
			Vector3 localScale2 = achieve_button.transform.localScale;
			localScale2.y = 50;
			achieve_button.transform.localScale = localScale2;
			Stuff.check_missions = true;
			Stuff.switched_button = false;
		}
	}
}
