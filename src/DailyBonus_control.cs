/*
 * Decides once per calendar day whether to award a daily login bonus. When it does, it advances a
 * 30-day streak, paints the calendar and grants that day's reward. CheckforNewDay runs at start
 * and on each resume, comparing today's day of year with the last bonus day in Stuff.equip[0]. It
 * then either calls ShowDailyBonus, shows a needs-internet note, or hides the panel and starts
 * Facebook. ShowDailyBonus updates the streak in Stuff.equip[12], dispatches to BonusMONEY,
 * BonusGOLD, BonusGift or an inline item grant, and saves. The three Bonus methods change balances
 * only while is_new_day is set, and each clears it.
 */
using UnityEngine;

public class DailyBonus_control : MonoBehaviour 
{
	/// <summary>
	/// One background box per streak day; ShowDailyBonus indexes it from 0 to 29, so all 30 entries
	/// must be assigned.
	/// </summary>
	public UISlicedSprite[] day_BG = new UISlicedSprite[30];
	public int day_of_year;
	public bool is_consecutive_day;
	public GameObject dailybonus_panel;
	public ChaChing chaChing;
	public GameObject drag_panel;
	public UIPanel drag_panel_clipping;
	/// <summary>
	/// Set by ShowDailyBonus and cleared by each Bonus method, so a Bonus method reached again for
	/// the same day still logs analytics but adds nothing.
	/// </summary>
	bool is_new_day;
	public GameObject gift_panel;
	/// <summary>
	/// ShowDailyBonus and BonusGift index entries 0 to 5, so all six must be assigned.
	/// </summary>
	public GameObject[] gifts = new GameObject[6];
	public UISprite gift_icon;
	public GameObject gift_icon_obj;
	public GameObject requiresInternet;
	public GameObject facebookControl;
	public Transform facebook_panel;
	
	/// <summary>
	/// Streak day from 1 to 30, used to build analytics tag names.
	/// </summary>
	public int track_day;

	void Awake()
	{
		// Looked up by name; CheckforNewDay broadcasts StartFacebook to it.
		facebookControl = GameObject.Find("Facebook_Control");
	}
	
	/// <summary>
	/// A facebook_panel at (0,0,-20) counts as on screen, and the daily check is skipped while it
	/// sits there.
	/// </summary>
	void Start()
	{
		// check for new day when popup has moved in position
		if (facebook_panel.localPosition != new Vector3(0,0,-20))
			CheckforNewDay();
	}
	
	// check for a new day on resume, move the panel away on pause
	void OnApplicationPause(bool pauseStatus) 
	{
		// Parking the Facebook panel offscreen on pause makes the position test pass on the next
		// resume, so the daily check runs again.
		if (!pauseStatus) 
		{
			// check for new day when popup has moved in position
			if (facebook_panel.localPosition != new Vector3(0,0,-20))
				CheckforNewDay();
		} else 
		{
			// move facebook_panel offscreen
			facebook_panel.localPosition = new Vector3(3300,-1700,-20);
		}
	}
	
	void CheckforNewDay()
	{
		Debug.Log("CheckforNewDay() started...");
		
		// DayOfYear runs from 1 to 366. Stuff.equip[0] holds the last bonus day and Stuff.equip[2]
		// a copy equal to it times 59; if they disagree the day is rebuilt from the copy, e.g.
		// 5900 gives day 100.
		day_of_year = UnbiasedTime.Instance.Now().DayOfYear;
		
		// failsafe to fix broken value
		if (Stuff.equip[2] != (Stuff.equip[0] * 59))
			Stuff.equip[0] = (Stuff.equip[2] / 59);
		
		// check if most recent playing day was not today
		if ((day_of_year != Stuff.equip[0]) && PlayerPrefs.HasKey("data_ES2"))
		{
			// check that internet connection is verified
			if (Stuff.netVerified != "NotReachable")
			{
				// Show DailyBonus
				ShowDailyBonus();
			}
			else
			{
				// show string message
				drag_panel.SetActive(false);
				// Without a connection nothing is granted and the stored day is left alone, so a
				// later check with a connection can still award today's bonus.
				requiresInternet.SetActive(true);
				
				// Once the flag is set, later checks only swap the panel contents and do not bring
				// the panel back on screen.
				if (!Stuff.showed_internet_note)
				{
					Stuff.showed_internet_note = true;					
					dailybonus_panel.transform.localPosition = new Vector3(0,0,-20);
				}
			}
		} else
		{
			// move dailybonus_panel offscreen
			dailybonus_panel.transform.localPosition = new Vector3(2000,0,-10);
			// Same day as the last bonus, or no saved data: there is nothing to award.
			is_new_day = false;
			
			// call StartFacebook() if ESdata is enabled
			if (PlayerPrefs.HasKey("data_ES2"))
			{
				// StartFacebook is sent only from this branch, so on a bonus day this check does
				// not start it.
				Debug.Log("calling StartFacebook()...");
				facebookControl.BroadcastMessage("StartFacebook");
			}
		}
	}

	void ShowDailyBonus()
	{
		Stuff.showing_DailyBonus = true; // resetmg needs to know not to show Flash null mg end
	
		drag_panel.SetActive(true);
		requiresInternet.SetActive(false);

		// move dailybonus panel on-screen
		dailybonus_panel.transform.localPosition = new Vector3(0,0,-20);
		// Enables exactly one grant from the Bonus methods below.
		is_new_day = true;
		
		// check if this day is a consecutive day
		if (day_of_year == (Stuff.equip[0] + 1))
		{
			// For example, last bonus on day 41 and today day 42.
			is_consecutive_day = true;
		} else
		{
			// handles end of year wraparound
			if ((Stuff.equip[0] == 365 || Stuff.equip[0] == 366) && (day_of_year == 0 || day_of_year == 1))
			{
				// A last bonus on day 365 or 366 followed by day 1 counts as the next day across
				// the new year.
				is_consecutive_day = true;
			}
			else
			{
				// Before the streak changes, Stuff.equip[12] is rebuilt from its check copy
				// Stuff.equip[14] (index*21+37) if the two disagree.
				is_consecutive_day = false;
			}
		}
		
		// check if internal lockingkey has been breached
		if (Stuff.equip[14] != (Stuff.equip[12] * 21 + 37))
			Stuff.equip[12] = ((Stuff.equip[14] - 37) / 21);
		
		// increment if consecutive day
		if (is_consecutive_day)
		{
			// After day 30 the calendar starts again at day 1 (streak 0).
			Stuff.equip[12] = (Stuff.equip[12] + 1) % 30;
		} else
		{
			// A broken streak restarts at index 0, which is reward day 1.
			Stuff.equip[12] = 0;
		}
		// Rewrite both check copies so the pairs agree next time: streak 4 gives 4*21+37 = 121,
		// day 42 gives 42*59 = 2478.
		Stuff.equip[14] = Stuff.equip[12] * 21 + 37;
		Stuff.equip[0] = day_of_year;
		Stuff.equip[2] = Stuff.equip[0] * 59;
		
		// mark BG boxes
		for (int i=0; i <= Stuff.equip[12]; i++)
		{
			// Boxes 0 through the streak index are lit, so streak index 4 lights five boxes and
			// the next loop greys 5 to 29.
			day_BG[i].color = new Color32(0,170,255,255);	
		}
		
		// grey out unmarked ones
		for (int i=Stuff.equip[12]+1; i < 30; i++)
		{
			day_BG[i].color = new Color32(70,70,70,255);
		}
		
		// move drag panel and set clipping range
		if (Stuff.equip[12] < 5)
		{
			// The strip jumps in groups of five days. Each branch moves the panel by -d and the
			// clip centre by +d, so the clipped window keeps its place while the group holding
			// today slides into it.
			Vector3 pos = drag_panel.transform.localPosition;
			pos.x = -310;
			drag_panel.transform.localPosition = pos;
			Vector4 clip = drag_panel_clipping.clipRange;
			clip.x = 310;
			drag_panel_clipping.clipRange = clip;
		} else if (Stuff.equip[12] >= 5 && Stuff.equip[12] < 10)
		{
			Vector3 pos = drag_panel.transform.localPosition;
			pos.x = -823.665f;
			drag_panel.transform.localPosition = pos;
			Vector4 clip = drag_panel_clipping.clipRange;
			clip.x = 823.665f;
			drag_panel_clipping.clipRange = clip;
		} else if (Stuff.equip[12] >= 10 && Stuff.equip[12] < 15)
		{
			Vector3 pos = drag_panel.transform.localPosition;
			pos.x = -1380.56f;
			drag_panel.transform.localPosition = pos;
			Vector4 clip = drag_panel_clipping.clipRange;
			clip.x = 1380.56f;
			drag_panel_clipping.clipRange = clip;
		} else if (Stuff.equip[12] >= 15 && Stuff.equip[12] < 20)
		{
			Vector3 pos = drag_panel.transform.localPosition;
			pos.x = -1928.559f;
			drag_panel.transform.localPosition = pos;
			Vector4 clip = drag_panel_clipping.clipRange;
			clip.x = 1928.559f;
			drag_panel_clipping.clipRange = clip;
		} else if (Stuff.equip[12] >= 20 && Stuff.equip[12] < 25)
		{
			Vector3 pos = drag_panel.transform.localPosition;
			pos.x = -2440;
			drag_panel.transform.localPosition = pos;
			Vector4 clip = drag_panel_clipping.clipRange;
			clip.x = 2440;
			drag_panel_clipping.clipRange = clip;
		} else if (Stuff.equip[12] >= 25 && Stuff.equip[12] < 30)
		{
			// Indices 25 to 29 reuse the offset of 20 to 24.
			Vector3 pos = drag_panel.transform.localPosition;
			pos.x = -2440;
			drag_panel.transform.localPosition = pos;
			Vector4 clip = drag_panel_clipping.clipRange;
			clip.x = 2440;
			drag_panel_clipping.clipRange = clip;
		}
		
		
		// Reward day is the streak index plus 1, from 1 to 30.
		switch ((Stuff.equip[12] + 1))
		{
			case 0:	
				BonusMONEY(25);
				break;
			
			case 1:	
				BonusMONEY(25);
				break;
				
			case 2:
				BonusMONEY(100);
				break;
			
			case 3:
				BonusGOLD(2);
				break;
			
			case 4:
				BonusGOLD(4);
				break;
			
			case 5:
				BonusGift(1);
				break;
			
			case 6:
				BonusMONEY(750);
				break;
			
			case 7:
				BonusGOLD(5);
				break;
			
			case 8:
				BonusMONEY(1500);
				break;
			
			case 9:
				BonusGOLD (6);
				break;
			
			case 10:
				BonusGift(2);
				break;
			
			case 11:
				BonusMONEY(2000);
				break;
			
			case 12:
				BonusGOLD(7);
				break;
			
			case 13:
				BonusMONEY(3000);
				break;
			
			case 14:
				BonusGOLD(8);
				break;
			
			case 15:
				BonusGift(3);
				break;
			
			case 16:
				BonusMONEY(4000);
				break;
			
			case 17:
				BonusGOLD(9);
				break;
			
			case 18:
				BonusMONEY(5000);
				break;
			
			case 19:
				BonusGOLD(10);
				break;
			
			case 20:
				BonusGift(4);
				break;
			
			case 21:
				BonusMONEY(6000);
				break;
			
			case 22:
				BonusGOLD(11);
				break;
			
			case 23:
				BonusMONEY(8000);
				break;
			
			case 24:
				BonusGOLD(12);
				break;
			
			case 25:
			{
				// Day 25 grants an item here instead of through a Bonus method. It shows the fifth
				// gift without an icon, writes item 25 with a full clip from itemDB and sets its
				// check string.
				gift_panel.SetActive(true);
				gift_icon_obj.SetActive(false);
				for (int i=0; i < gifts.Length; i++)
				{
					gifts[i].SetActive(false);
				}
				gifts[4].SetActive(true);
				Stuff.items_list[25]="s0";
				Stuff.weapon_ammo[25] = itemDB.clipsize[25];
				Stuff.items_check[25]="741" + (1234+941);
				track_day = (Stuff.equip[12] + 1);
				Track.TagManValue("DailyBonus:Day_"+track_day,1);
				break;
			}
			
			case 26:
				BonusMONEY(10000);
				break;
			
			case 27:
				BonusGOLD (15);
				break;
			
			case 28:
				BonusMONEY(15000);
				break;
			
			case 29:
				BonusGOLD (20);
				break;
			
			case 30:
			{
				gift_panel.SetActive(true);
				gift_icon_obj.SetActive(false);
				for (int i=0; i < gifts.Length; i++)
				{
					gifts[i].SetActive(false);
				}
				// Day 30 does the same with the sixth gift and item 27.
				gifts[5].SetActive(true);
				Stuff.items_list[27]="s0";
				Stuff.weapon_ammo[27] = itemDB.clipsize[27];
				Stuff.items_check[27]="538" + (1234+1115);
				track_day = (Stuff.equip[12] + 1);
				Track.TagManValue("DailyBonus:Day_"+track_day,1);
				break;
			}
		}
		
		// The save runs after the streak, day and balance changes above, whichever reward branch
		// was taken.
		chaChing.PlayChaChing();
		MasterSave_ES2.Save();
	}
	
	public void BonusMONEY (int Mamount)
	{	
		// Amounts above 15000, the largest in the table, are zeroed.
		int temp =0;
		
		// safeguard included for locking 'hack'
		if (Mamount > 15000)
			Mamount = 0;
		
		if (is_new_day)
		{
			gift_panel.SetActive(false);
			// The balance lives in two encoded slots: mg_bin_array[5] holds balance*7+15987 and
			// mg_bin_array[4] holds (balance+1283)*9. Each is advanced from the other's old value,
			// and mg_player_array[10] gets the plain sum. From 100 (16687 and 12447), adding 25
			// gives 125, 12672 and 16862.
			temp = Stuff.mg_bin_array[4];
			
			// add MONEY to account
			Stuff.mg_player_array[10] = ((((Stuff.mg_bin_array[5] - 15987) / 7) + Mamount))  ;
			Stuff.mg_bin_array[4] = (((((Stuff.mg_bin_array[5] - 15987) / 7) + Mamount) +1283 ) * 9) ;
			Stuff.mg_bin_array[5] = (((temp/9)-1283+Mamount) * 7 ) + 15987;
		}
		
		// analytic logging ***************
		Track.Source("Money", Mamount, "Money Reward", "Daily Bonus");
		
		// analytic logging ***************
		track_day = (Stuff.equip[12] + 1);
		// Analytics are sent even when is_new_day is false.
		Track.TagManValue("DailyBonus:Day_"+track_day,Mamount);
		
		Mamount = 0;
		is_new_day = false;
	}
	
	public void BonusGOLD (int Gamount)
	{
		// Amounts above 20, the largest in the table, are zeroed.
		int temp =0;
		
		// safeguard included for locking 'hack'
		if (Gamount > 20)
			Gamount = 0;
		
		if (is_new_day)
		{
			gift_panel.SetActive(false);
			// Same scheme as money: mg_bin_array[10] holds gold*13+2763 and mg_bin_array[7] holds
			// (gold+1457)*6. From 10 gold (2893 and 8802), adding 2 gives 12, 8814 and 2919.
			temp = Stuff.mg_bin_array[7];
			
			// add GOLD to account
			Stuff.mg_player_array[11] = ((((Stuff.mg_bin_array[10] - 2763) / 13) + Gamount))  ;
			Stuff.mg_bin_array[7] =  (((((Stuff.mg_bin_array[10] - 2763) / 13) + Gamount) +1457 ) * 6);
		    Stuff.mg_bin_array[10] = (((temp/6)-1457+Gamount) * 13 ) + 2763;
		}
		
		// analytic logging ***************
		Track.Source("Gold", Gamount, "Gold Reward", "Daily Bonus");
		
		// analytic logging ***************
		track_day = (Stuff.equip[12] + 1);
		Track.TagManValue("DailyBonus:Day_"+track_day,Gamount);
		
		Gamount = 0;
		is_new_day = false;
	}
	
	public void BonusGift(int id)
	{
		// Shows one of gifts 0 to 3 with its icon and adds a fixed set of consumables; an id
		// outside 1 to 4 leaves an empty gift panel.
		if (is_new_day)
		{
			gift_panel.SetActive(true);
			gift_icon_obj.SetActive(true);
			
			for (int i=0; i < gifts.Length; i++)
			{
				gifts[i].SetActive(false);
			}
			
			switch (id)
			{
			case 1:
				gifts[0].SetActive(true);	
				gift_icon.spriteName = "gift_a_70px";
				gift_icon_obj.transform.localScale = new Vector2(104,70);
				AddEqu(1);
				AddEqu(2);
				AddEqu(3);
				AddEqu(4);
				break;
			
			case 2:
				gifts[1].SetActive(true);	
				gift_icon.spriteName = "gift_b_70px";
				gift_icon_obj.transform.localScale = new Vector2(104,70);
				AddPow(1);
				AddPow(2);
				AddPow(3);
				AddPow(4);
				break;
			
			case 3:
				gifts[2].SetActive(true);	
				gift_icon.spriteName = "gift_c_90px";
				gift_icon_obj.transform.localScale = new Vector2(85,90);
				AddEqu(1);
				AddEqu(2);
				AddPow(1);
				AddPow(2);
				AddPow(3);
				AddPow(4);
				AddPow(5);
				AddPow(6);
				break;
			
			case 4:
				gifts[3].SetActive(true);	
				gift_icon.spriteName = "gift_d_90px";
				gift_icon_obj.transform.localScale = new Vector2(162,100);
				AddEqu(1);
				AddEqu(2);
				AddEqu(3);
				AddEqu(4);
				AddPow(1);
				AddPow(2);
				AddPow(3);
				AddPow(4);
				AddPow(5);
				AddPow(6);
				break;
			}
		}
		is_new_day = false;
		
		// analytic logging ***************
		track_day = (Stuff.equip[12] + 1);
		Track.TagManValue("DailyBonus:Day_"+track_day,1);
	}
	
	public void AddEqu(int equ_id)
	{
		// Each count in equip[equ_id+2] has a copy in equip[equ_id+22] equal to count times that
		// index. equ_id 1 sets equip[23] = equip[3]*23, the pair button_equipment_ES2 tests before
		// use.
		Stuff.equip[equ_id+2] = Stuff.equip[equ_id+2] + 1;
		Stuff.equip[equ_id+2+20] = Stuff.equip[equ_id+2] * (equ_id+2+20);
	}
	
	public void AddPow(int pow_id)
	{
		// Counts sit in equip[pow_id+14] with copies in equip[pow_id+34]: pow_id 1 sets equip[35]
		// = equip[15]*35.
		Stuff.equip[pow_id+2+12] = Stuff.equip[pow_id+2+12] + 1;
		Stuff.equip[pow_id+12+22] = Stuff.equip[pow_id+2+12] * (pow_id+12+22);
	}
}
