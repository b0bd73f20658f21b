/*
 * Selects "button_guns" with Panel_mission as the back target; unlike the plain store button it
 * leaves the video repair flags alone.
 */
using System;
using UnityEngine;

[Serializable]
public class current_button_store_fromMission : MonoBehaviour
{
	public current_button_store_fromMission()
	{
	}

	public virtual void OnClick()
	{
		Stuff.current_button = "button_guns";
		Stuff.switched_button = true;
		Stuff.store_back_button = "Panel_mission";
		Stuff.back_button_set = false;
	}

	public virtual void Main()
	{
	}
}
