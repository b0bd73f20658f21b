/*
 * Counts scene loads and uses the rotating Stuff.show_ad_counter to decide whether to show an
 * interstitial ad this time. After 0.6 seconds it shows a Chartboost ad, or an AdMob ad if none is
 * cached, only when the counter is 1. On the payrank 0 branch, with slot 0 under 16500, the
 * counter goes 0, 1 (ad), 2, then resets, so an ad shows on every other load.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class load_ad : MonoBehaviour
{
	public GameObject panel_google;
	public GameObject blocker;

public IEnumerator Start () {
Stuff.mg_player_array[19]=Stuff.mg_player_array[19]+1;
if(Stuff.mg_player_array[19]>19 && Stuff.mg_player_array[18]!=900 && Stuff.show_ad_counter!=1){
Stuff.mg_player_array[18]=900;
panel_google.transform.localPosition = new Vector3(150, 0, -20);
}

if((Stuff.payrank==0 || Stuff.payrank==1) && Stuff.mg_player_array[0]<16500 && Stuff.show_ad_counter>1){
Stuff.show_ad_counter=0;
}
else if(Stuff.mg_player_array[0]>5000 && Stuff.mg_player_array[0]<16500 && Stuff.show_ad_counter>1){
Stuff.show_ad_counter=0;
}
else if(Stuff.mg_player_array[0]>=16500 && Stuff.just_booted_up){
Stuff.show_ad_counter=0;
Stuff.just_booted_up=false;
}
else if(Stuff.mg_player_array[0]>=16500)Stuff.show_ad_counter=1;
else if(Stuff.show_ad_counter>2)Stuff.show_ad_counter=0;


yield return new WaitForSeconds(.6f);
if(Stuff.show_ad_counter==1 && Stuff.mg_bin_array[1]!=73896123 && Stuff.mg_bin_array[1]!=7123 && Stuff.is_LevelUp==false && Stuff.showing_DailyBonus==false){
Stuff.ad_shown=true;
Stuff.show_ad_counter+=1;


	if (ChartboostAndroid.hasCachedInterstitial("Map")){
		ChartboostAndroid.showInterstitial("Map");
		// The blocker is moved in front only for the Chartboost ad.
		blocker.transform.localPosition=new Vector3(0,0,-25);
			Stuff.chartboost_ad_toggle=false;
		}
	else if(AdMobAndroid.isInterstitalReady()==true){
		AdMobAndroid.displayInterstital();
			Stuff.chartboost_ad_toggle=false;
		}
}
else {
Stuff.ad_shown=false;
yield return new WaitForSeconds(0.3f);
Stuff.show_ad_counter+=1;
}

}
}
