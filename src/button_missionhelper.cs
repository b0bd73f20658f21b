/*
 * Forwards a click to the mission helper only while no helper is active.
 */
using UnityEngine;

public class button_missionhelper : MonoBehaviour {
public mission_helper_video missionhelper;

public virtual void OnClick(){
	
	if (!Stuff.mission_helper_active){
		missionhelper.Helper_Clicked();
	}
	
}
}
