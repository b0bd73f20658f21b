/*
 * Forwards a click to the repair-video control only while no repair video is pending.
 */
using UnityEngine;

public class button_repairvideo : MonoBehaviour {
public repair_button_video_control repairvideo_control;

public virtual void OnClick(){
	
	if (!Stuff.video_repair_armor){
		repairvideo_control.RepairButton_Clicked();
	}

}
}
