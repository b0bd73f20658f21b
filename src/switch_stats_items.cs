/*
 * Switches a stats window between its stats panel, its achievements panel and a state with both
 * hidden, driven by a flag and a button name held in the static Stuff class. Start caches the two
 * panels and the two tab backgrounds. Update then polls Stuff.switched_button each frame. When the
 * flag is set, it shows the matching panel, enlarges the chosen tab's background and shrinks the
 * other, writes Stuff.check_missions, and clears the flag so each switch is applied once.
 */
using System;
using UnityEngine;

[Serializable]
public class switch_stats_items : MonoBehaviour
{
	public GameObject stats_list;

	public GameObject achieve_list;

	public GameObject stats_button;

	public GameObject achieve_button;

	public string mission_name;

	public virtual void Start()
	{
		// GameObject.Find only locates active objects, so the references are cached here before
		// the panels are hidden below; a path that is not found leaves null, and the next calls
		// throw.
		stats_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/UIPanel_stats");
		achieve_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/UIPanel_achievements");
		stats_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/button_stats/Background");
		achieve_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/button_achievements/Background");
		stats_list.SetActiveRecursively(false);
		achieve_list.SetActiveRecursively(false);
	}

	public virtual void Update()
	{
		if (Stuff.switched_button)
		{
			string buttonName = Stuff.current_button;
			if (buttonName == "button_stats")
			{
				stats_list.SetActiveRecursively(true);
				achieve_list.SetActiveRecursively(false);
				Vector3 localScale = stats_button.transform.localScale;
				// The selected tab's background is stretched to 80 on y while the other drops to
				// 50, which marks the active tab.
				localScale.y = 80;
				stats_button.transform.localScale = localScale;
				Vector3 localScale2 = achieve_button.transform.localScale;
				localScale2.y = 50;
				achieve_button.transform.localScale = localScale2;
				Stuff.check_missions = true;
				Stuff.switched_button = false;
			}
			else
			{
				if (buttonName != "button_achievements")
				{
					if (buttonName != "button_missionlog")
					{
						if (buttonName != "button_missions_B")
						{
							// Any other name returns with switched_button still set, so the check
							// repeats every frame until the name changes.
							return;
						}
						// The missionlog and missions_B buttons both hide both panels, reset both
						// tabs to 50 and turn check_missions off.
						stats_list.SetActiveRecursively(false);
						achieve_list.SetActiveRecursively(false);
						Vector3 localScale7 = stats_button.transform.localScale;
						localScale7.y = 50;
						stats_button.transform.localScale = localScale7;
						Vector3 localScale8 = achieve_button.transform.localScale;
						localScale8.y = 50;
						achieve_button.transform.localScale = localScale8;
						Stuff.check_missions = false;
						Stuff.switched_button = false;
						return;
					}
					stats_list.SetActiveRecursively(false);
					achieve_list.SetActiveRecursively(false);
					Vector3 localScale5 = stats_button.transform.localScale;
					localScale5.y = 50;
					stats_button.transform.localScale = localScale5;
					Vector3 localScale6 = achieve_button.transform.localScale;
					localScale6.y = 50;
					achieve_button.transform.localScale = localScale6;
					Stuff.check_missions = false;
					Stuff.switched_button = false;
					return;
				}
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
	}
}
