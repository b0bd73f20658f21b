/*
 * Shifts the equipment button row left by 60 for each unlocked extra slot, from 0 with none to
 * -120 with both. This matches the button 3 positions set in button_equipment_ES2.
 */
using UnityEngine;

public class equipbuttons_center_ZO : MonoBehaviour {
	void Start () 
	{
		if (Stuff.locked_slots[2] != "uiy564fg" && Stuff.locked_slots[3] != "mb325cww")
			transform.localPosition = new Vector3(0,0,0);
		if (Stuff.locked_slots[2] == "uiy564fg" && Stuff.locked_slots[3] != "mb325cww")
			transform.localPosition = new Vector3(-60,0,0);
		if (Stuff.locked_slots[2] != "uiy564fg" && Stuff.locked_slots[3] == "mb325cww")
			transform.localPosition = new Vector3(-60,0,0);
		if (Stuff.locked_slots[2] == "uiy564fg" && Stuff.locked_slots[3] == "mb325cww")
			transform.localPosition = new Vector3(-120,0,0);
	}
}
