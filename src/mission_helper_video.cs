/*
 * Offers a mission-helper item unlocked by a rewarded video. Start picks one of six items and
 * begins polling CheckifActive. SetMissionHelper shows the button and records the item in
 * Stuff.mission_helper only while a video is available. Helper_Clicked starts the video. When
 * Stuff.mission_helper_active becomes true, CheckifActive lights the sprite, shows the item name
 * and spawns a star.
 */
using UnityEngine;

public class mission_helper_video : MonoBehaviour {
public int item_select;
public string item_name;
public GameObject button_missionhelper;
public UISprite item_sprite;
public GameObject item_sprite_obj;
public UILabel watch_text;
public bool star_shown;
public GameObject star_prefab;

public virtual void Start () {

// Range(0,6) gives 0–5, matching the six cases below.
item_select=Random.Range(0,6);//there are 6 items overall. with random we select one item randomly

InvokeRepeating("CheckifActive",1,0.4f);

}

public virtual void SetMissionHelper(){

	if (Supersonic.Agent.isRewardedVideoAvailable()) {
		
		button_missionhelper.SetActive(true); // allow player to do video play for next mission.
		
		// assign the equip that this moron will get.
		switch(item_select){
			// Each case stores the sprite key in the shared field and doubles the base sprite
			// size.
			case 0: Stuff.mission_helper="pow1"; item_sprite.spriteName="pow1"; item_name=Language.Get("TECH_MAXHEALTH");item_sprite_obj.transform.localScale=(new Vector2(65,75))*2;break;
			case 1: Stuff.mission_helper="pow2"; item_sprite.spriteName="pow2"; item_name=Language.Get("TECH_DAMAGEBOOST");item_sprite_obj.transform.localScale=(new Vector2(90,73))*2;break;
			case 2: Stuff.mission_helper="pow3"; item_sprite.spriteName="pow3"; item_name=Language.Get("TECH_FIRERATE");item_sprite_obj.transform.localScale=(new Vector2(90,73))*2;break;
			case 3: Stuff.mission_helper="pow4"; item_sprite.spriteName="pow4"; item_name=Language.Get("TECH_MONEYBOOST");item_sprite_obj.transform.localScale=(new Vector2(86,74))*2;break;
			case 4: Stuff.mission_helper="pow5"; item_sprite.spriteName="pow5"; item_name=Language.Get("TECH_XPBOOST");item_sprite_obj.transform.localScale=(new Vector2(89,73))*2;break;
			case 5: Stuff.mission_helper="pow6"; item_sprite.spriteName="pow6"; item_name=Language.Get("TECH_BARRIER");item_sprite_obj.transform.localScale=(new Vector2(90,69))*2;break;
		
		}
	}else{
	
		button_missionhelper.SetActive(false);
		
	}

}

public virtual void Helper_Clicked() {
	
	// The helper flag set here also stops CheckifActive from replacing the loading text.
	Stuff.video_revive=false;

	if (Supersonic.Agent.isRewardedVideoAvailable()) 
		{
			Stuff.video_mission_helper=true;
			watch_text.text=Language.Get("LOAD_SCREEN_LOADING");
			Supersonic.Agent.showRewardedVideo ();
		
		}
	
}

public virtual void CheckifActive(){

if (Stuff.mission_helper_active){
	item_sprite.color = new Color32(255, 255, 255, 255);
	watch_text.text=item_name;
	
	// star_shown makes the star and sound happen once for this object.
	if (!star_shown){
	star_shown=true;
	Instantiate(star_prefab,item_sprite_obj.transform.position,item_sprite_obj.transform.rotation);
	GetComponent<AudioSource>().Play();
	}
	
}else{
	// A dark tint marks the item as not yet earned.
	item_sprite.color = new Color32(30,30,30,255);
	if (!Stuff.video_mission_helper)watch_text.text=Language.Get("WATCH_TO_ACTIVATE");
}

}
}
