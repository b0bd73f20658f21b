/*
 * Shows a watch-video repair button beside the armor store's repair button while a rewarded video
 * is available and that repair button is showing. Update lays out both buttons each frame.
 * CheckifNeedRepair works out how many videos a repair costs and how many hit points it restores,
 * then writes that amount to stock once the shared completion flag is set. RepairButton_Clicked
 * starts the video. When the video closes, ResetButton waits three seconds before unlocking the
 * button.
 */
using System.Collections;
using UnityEngine;

public class repair_button_video_control : MonoBehaviour {
public DUU_store_database_armor database_store;
public GameObject watchvideo_button;
public GameObject repair_button;
public UILabel video_amount;
public UILabel watch_video;
public float hp_65;//Hit points in upper 65%
public float hp_40;//hit points in upper 40%,so in 40 - 65% range
public float hp_15;// hp in 15-40 range
public float hp_75;
public float hp_50;
public float hp_25;
public float repaired_amount;
public GameObject armor_store_panel;

public virtual void Start () {

}

public virtual void Update () {
	
	
	// activate the repair hp button with video when all the three of the panel buttons are active
	
	if(Supersonic.Agent.isRewardedVideoAvailable() && armor_store_panel.activeSelf ){	
	
		if (database_store.repairbutton.activeSelf){
			
			watchvideo_button.SetActive(true);
			// Both buttons sit side by side at x 265 and 502; when the video button hides, the
			// repair button moves to 385.
			Vector3 point=watchvideo_button.transform.localPosition;point.x=265;watchvideo_button.transform.localPosition=point;
			Vector3 point2=repair_button.transform.localPosition;point2.x=502;repair_button.transform.localPosition=point2;
			
			if (!Stuff.video_repair_armor){
				CheckifNeedRepair();
				watch_video.text=Language.Get("WATCH_VIDEO");
			}else{
				watch_video.text=Language.Get("LOAD_SCREEN_LOADING");
				video_amount.text="";
			}
		}else{
			watchvideo_button.SetActive(false);
			Vector3 point3=repair_button.transform.localPosition;point3.x=385;repair_button.transform.localPosition=point3;
		}
	}else{
			watchvideo_button.SetActive(false);
			Vector3 point4=repair_button.transform.localPosition;point4.x=385;repair_button.transform.localPosition=point4;
	}
	
	// The closed flag is consumed once, so only one ResetButton coroutine starts per close.
	if(Stuff.videoAd_closed){
		Stuff.videoAd_closed=false;
		StartCoroutine( ResetButton());
	}

}

public virtual void CheckifNeedRepair(){

	// Repairs apply only when the items_list entry for the selected object matches its expected
	// code.
	switch( database_store.category){
		case "arm":
			if ( Stuff.items_list[database_store.object_ID+35]=="qv3"){
				CalculateVideoAmount(Stuff.armor_store_stock[database_store.object_ID ],itemDB.maxhitpoints[database_store.object_ID ]  );
				if (Stuff.vidrepair_armor_complete){
					Stuff.armor_store_stock[database_store.object_ID ]=repaired_amount;
					Done();
				}

			}
		break;
		
		case "hel":	
				if ( Stuff.items_list[database_store.object_ID +48]=="b8l"){
				
					// Helmets use stock slot object_ID+13; for example, object_ID 2 reads
					// stock[15] and items_list[50].
					CalculateVideoAmount(Stuff.armor_store_stock[database_store.object_ID +48-35],itemDB.maxhitpoints[database_store.object_ID +48-35]);
					
					if (Stuff.vidrepair_armor_complete){
					
						Stuff.armor_store_stock[database_store.object_ID+48-35 ]=repaired_amount;
						Done();
					}
				
				}
			break;
	}
}

public virtual void CalculateVideoAmount(float hp_current, float hp_max){
	
		hp_65=hp_max*0.65f;
		hp_40=hp_max*0.4f;
		hp_15=hp_max*0.15f;

		hp_75=hp_max*0.75f;
		hp_50=hp_max*0.5f;
		hp_25=hp_max*0.25f;
		
		// With hp_max 200: current 140 gives "1" and 200; 100 gives "2" and 150; 40 gives "3" and
		// 100; 30 or less gives "4" and 50. Values exactly on a threshold fall to the lower tier.
		if (hp_current>hp_65){
			video_amount.text="1";//this is simply no of times the video should be shown
			repaired_amount=hp_max;//hp to be repaired
		
		}else if (hp_current>hp_40){
			video_amount.text="2";
			repaired_amount=hp_75;
		
		}else if (hp_current>hp_15){
			video_amount.text="3";
			repaired_amount=hp_50;
		
		}else{
			video_amount.text="4";
			repaired_amount=hp_25;
		}
		

}

public virtual void RepairButton_Clicked() {
	Stuff.video_revive=false;

	if (Supersonic.Agent.isRewardedVideoAvailable()) 
		{
			Stuff.video_repair_armor=true;
			Supersonic.Agent.showRewardedVideo ();
		
		}
	
}

public virtual void Done(){
	
	// Clearing the flag makes the repair write happen once per completed video.
	Stuff.vidrepair_armor_complete=false;
	Stuff.animate_star=100;

}

public virtual IEnumerator ResetButton(){
	yield return new WaitForSeconds (3);
	// After three seconds the button unlocks only if another video is ready; otherwise the loading
	// text stays.
	if (Supersonic.Agent.isRewardedVideoAvailable() ) Stuff.video_repair_armor=false;
}
}
