/*
 * Marks the session as just started and zeroes the ad counter in Stuff when this object starts.
 */
using UnityEngine;

public class ads_init_general : MonoBehaviour {

	void Start () {
		Stuff.just_booted_up = true;
		Stuff.show_ad_counter = 0;
    }
}
