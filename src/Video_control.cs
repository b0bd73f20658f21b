/*
 * Polls every half second to choose whether the video-reward panel shows its watch group or its
 * no-video group. Once Update sees the shared video step at 2 with an ad marked as started, it
 * picks and grants a random prize. SelectPrize draws the prize kind and sets the step to 3.
 * AwardPrize grants equipment, gold or money, shows it, and sets the step to 4. All counters and
 * balances are static Stuff and TagMan fields shared with other scripts.
 */
using UnityEngine;

public class Video_control : MonoBehaviour {
public GameObject video_ad_panel;
public GameObject group_ON; 
public GameObject group_OFF;
public int random_selected_item;
public int equip_select;
public UISprite equip_sprite;
public UISprite currency_sprite;
public UILabel amount_label;
public int amount_reward;
public GameObject equip_sprite_obj;
public GameObject currency_sprite_obj;
public UILabel no_video_descrip;
private int memory;
private int memory_money;
private string network_on;
public int videos_amount;

public virtual void Start() {
InvokeRepeating("CheckForVideo", 0.1f,0.5f);
}
public virtual void CheckForVideo(){
	// The shared limit is kept within 2 to 5. Players with payrank 0 get two more views on top, so
	// the local limit ranges from 2 to 7.
	if(TagMan.videos_amount<2)TagMan.videos_amount=2;
	if(TagMan.videos_amount>5)TagMan.videos_amount=5;
	
	if (Stuff.payrank==0) { videos_amount=TagMan.videos_amount+2; } else { videos_amount=TagMan.videos_amount;}
	// get settings information:

	network_on=""+Application.internetReachability;

	// The reachability enum is compared as text, and "NotReachable" is checked before ad
	// availability, so the internet error takes priority.
	if(network_on=="NotReachable"){
		group_ON.SetActive(false);
		group_OFF.SetActive(true);
		no_video_descrip.text=Language.Get("ERROR_ERROR")+"\n"+Language.Get("ERROR_INTERNET");
			
	}else{

		// Once ad_view_count reaches the limit, the no-video message shows even if a video is
		// ready.
		if(Stuff.ad_view_count < videos_amount){
			if(Supersonic.Agent.isRewardedVideoAvailable()) {
				group_ON.SetActive(true);
				group_OFF.SetActive(false);				
			}else{
				group_ON.SetActive(false);
				group_OFF.SetActive(true);
				no_video_descrip.text=Language.Get("VIDEO_NOVIDEO");
			}	
				
		}else{
			group_ON.SetActive(false);
			group_OFF.SetActive(true);
			no_video_descrip.text=Language.Get("VIDEO_NOVIDEO");
		}
	} 

}

public virtual void Update () {

	// do the random reward after we actually watch the fucking thing:

	if (Stuff.vungle_step == 2 && Stuff.video_ad_started){
		// Clearing the flag here, and SelectPrize moving the step to 3, keep the prize from being
		// granted again on later frames.
		Stuff.video_ad_started=false;
		SelectPrize();
	}
}

public virtual void SelectPrize() {
	// The integer Random.Range excludes its upper bound, so 0 (equipment) and 1 (gold) are always
	// possible and higher values mean money. With session_video_views at 0 the range is 0–1; at 3
	// it is 0–7, so money grows likelier.
	Stuff.vungle_step=3;
	// select a piece of equipment or some money or something.
	random_selected_item = Random.Range(0,2+Stuff.session_video_views*2);

	// calculate
	Stuff.ad_view_count+=1;
	Stuff.session_video_views+=1;
	
	// The session counter is 0, 1, 2 or 3 at each draw, then wraps back to 0.
	if (Stuff.session_video_views>3){ Stuff.session_video_views=0; }
	

	AwardPrize();
}

public virtual void AwardPrize(){
	
	if (random_selected_item==0){
		
		// Rerolls 0–9 until the pick differs from the previous one, so the same equipment is never
		// given twice in a row.
		while(true) {
			equip_select=Random.Range(0,10);
			if (equip_select!=Stuff.last_equip_select){ 
				break;
			}
		}
		Stuff.last_equip_select=equip_select;
		
		equip_sprite_obj.SetActive(true);
		currency_sprite_obj.SetActive(false);
		amount_label.text="";
		
		// do the sprite updates
		switch(equip_select){
			// Each case adds one to a count and stores that count times its own index at index+20.
			// For example, equip[3]=2 gives equip[23]=46. The case also sets the sprite and its
			// scale.
			case 0: Stuff.equip[3]+=1; Stuff.equip[23]=Stuff.equip[3]*23; equip_sprite.spriteName="equ1"; equip_sprite_obj.transform.localScale=new Vector2(220,200); break;
			case 1: Stuff.equip[4]+=1; Stuff.equip[24]=Stuff.equip[4]*24; equip_sprite.spriteName="equ2"; equip_sprite_obj.transform.localScale=new Vector2(210,200);break;
			case 2: Stuff.equip[5]+=1; Stuff.equip[25]=Stuff.equip[5]*25; equip_sprite.spriteName="equ3"; equip_sprite_obj.transform.localScale=new Vector2(240,181);break;
			case 3: Stuff.equip[6]+=1; Stuff.equip[26]=Stuff.equip[6]*26; equip_sprite.spriteName="equ4"; equip_sprite_obj.transform.localScale=new Vector2(240,172);break;
			case 4: Stuff.equip[15]+=1; Stuff.equip[35]=Stuff.equip[15]*35; equip_sprite.spriteName="pow1"; equip_sprite_obj.transform.localScale=new Vector2(188,215);break;
			case 5: Stuff.equip[16]+=1; Stuff.equip[36]=Stuff.equip[16]*36; equip_sprite.spriteName="pow2"; equip_sprite_obj.transform.localScale=new Vector2(250,203);break;
			case 6: Stuff.equip[17]+=1; Stuff.equip[37]=Stuff.equip[17]*37; equip_sprite.spriteName="pow3"; equip_sprite_obj.transform.localScale=new Vector2(240,195);break;
			case 7: Stuff.equip[18]+=1; Stuff.equip[38]=Stuff.equip[18]*38; equip_sprite.spriteName="pow4"; equip_sprite_obj.transform.localScale=new Vector2(245,211);break;
			case 8: Stuff.equip[19]+=1; Stuff.equip[39]=Stuff.equip[19]*39; equip_sprite.spriteName="pow5"; equip_sprite_obj.transform.localScale=new Vector2(245,201);break;
			case 9: Stuff.equip[20]+=1; Stuff.equip[40]=Stuff.equip[20]*40; equip_sprite.spriteName="pow6"; equip_sprite_obj.transform.localScale=new Vector2(250,190);break;
		
		}

		
		
	} else if (random_selected_item==1){
		
		equip_sprite_obj.SetActive(false);
		currency_sprite_obj.SetActive(true);
		currency_sprite.spriteName="gold_bars_icon_A";
		
		// Range(1,4) yields 1 to 3, so the clamp below never changes it.
		amount_reward=Random.Range(1,4);
		if (amount_reward>3){amount_reward=3;}if(amount_reward<1){amount_reward=1;}
		
		// AWARD THE REWARD: +++++++++++++++++++++++++++++++++++++GOLD

		memory = Stuff.mg_bin_array[7];

		// memory holds the old mg_bin_array[7] because the next line overwrites that slot before
		// mg_bin_array[10] is rebuilt from it; these three lines must stay in this order.
		Stuff.mg_player_array[11] = ((Stuff.mg_bin_array[10]-2763)/13) + amount_reward;
		Stuff.mg_bin_array[7] = ( ((Stuff.mg_bin_array[10]-2763)/13 + amount_reward) + 1457) * 6;
		Stuff.mg_bin_array[10] = ( (memory/6 - 1457) +  amount_reward) * 13 + 2763;

		
		amount_label.text=""+amount_reward;
		
		Track.Source("Gold",amount_reward,"Gold Reward","Video Ad");

	} else{
		
		
		equip_sprite_obj.SetActive(false);
		currency_sprite_obj.SetActive(true);
		currency_sprite.spriteName="money_icon_A";
		
		// For player_level 5, Range(20,40) gives 20–39, times 10 gives 200–390. At level 0,
		// Range(0,0) returns 0, which the clamp raises to 100.
		amount_reward=10*Random.Range(Stuff.player_level*4,Stuff.player_level*8);
		if (amount_reward>2000){amount_reward=2000;}if(amount_reward<100){amount_reward=100;}
	
// AWARD THE REWARD: +++++++++++++++++++++++++++++++++++++MONEY		
	
		memory_money = Stuff.mg_bin_array[4];

		// Same pattern as gold: memory_money keeps the old [4] for rebuilding [5].
		Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5]-15987)/7 + amount_reward;
		Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5]-15987)/7 + amount_reward + 1283)*9;
		Stuff.mg_bin_array[5] = ((memory_money/9 - 1283) + amount_reward)*7 + 15987;

		amount_label.text=""+amount_reward;
		
		Track.Source("Money",amount_reward,"Money Reward","Video Ad");
	}
	// Moves the panel into view and plays the sound; step 4 ends the reward sequence.
	video_ad_panel.transform.localPosition=new Vector3(100,-20,-45);
	audio.Play();
	Stuff.vungle_step=4;

}
}
