/*
 * Rewrites the label every frame from the localized wait prompt and Stuff.formatted_timewait, so
 * it tracks changes made elsewhere.
 */
using UnityEngine;

public class show_countdown : MonoBehaviour {
	public UILabel label;
	
	void Update()
	{
		label.text = Language.Get("ENERGY_ORWAIT") + "  " + Stuff.formatted_timewait;
	}
}
