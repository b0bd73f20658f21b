/*
 * Drives one of three in-level equipment buttons. Awake finds the player, level, barrier and
 * subtitle objects by name. Start hides or moves the button by slot unlock state and shows the
 * item equipped in its slot with its count. A click runs a coroutine that spends one item. Counts
 * sit in Stuff.equip[3] to [6], each with a copy at index+20 equal to count times that index; an
 * item is used only while the two agree and nothing is paused.
 */
using UnityEngine;
using System.Collections;

public class button_equipment_ES2 : MonoBehaviour {
	public PlayerHealth playerhealth;
	public UILabel label;
	public UISprite sprite;
	public Transform sprite_transform;
	public int button_ID;
	public int equ_sprite;
	public AudioClip audio_health;
	public AudioClip audio_airstrike;
	public AudioClip audio_repairarmor;
	public AudioClip audio_repairbarrier;
	public level_INIT levelInit;
	public UILabel subtitle;
	public barrier_health barrierhealth;
	public bool airstrike_waiting;
	
	void Awake()
	{
		playerhealth = GameObject.Find("Player").GetComponent(typeof(PlayerHealth)) as PlayerHealth;
		label = transform.Find("Label").GetComponent(typeof(UILabel)) as UILabel;
		sprite = transform.Find("Sprite").GetComponent(typeof(UISprite)) as UISprite;
		sprite_transform = transform.Find ("Sprite");
		levelInit = GameObject.Find("INIT").GetComponent(typeof(level_INIT)) as level_INIT;
		barrierhealth = GameObject.Find("Barrier_System").GetComponent(typeof(barrier_health)) as barrier_health;
		subtitle = GameObject.Find ("NGUI_root/Camera/Anchor/Panel/Subtitle").GetComponent(typeof(UILabel)) as UILabel;
	}
	
	void Start () {
		EquipInit();
	}
	
	void EquipInit()
	{
		// check which button is active (1, 2, or 3)
		button_ID = int.Parse(name.Substring(6));
		
		// Slots 2 and 3 stay active only when Stuff.locked_slots holds the matching unlock string.
		if (button_ID == 2 && Stuff.locked_slots[2] != "uiy564fg")
			gameObject.SetActiveRecursively(false);
		if (button_ID == 3 && Stuff.locked_slots[3] != "mb325cww")
			gameObject.SetActiveRecursively(false);

		// Button 3 sits at x 180 when it is the only extra slot, and at 300 when slot 2 is shown
		// too.
		if (button_ID == 3 && Stuff.locked_slots[2] != "uiy564fg" && Stuff.locked_slots[3] == "mb325cww")
			transform.localPosition = new Vector3(180,60,0);
		if (button_ID == 3 && Stuff.locked_slots[2] == "uiy564fg" && Stuff.locked_slots[3] == "mb325cww")
			transform.localPosition = new Vector3(300,60,0);
	
		// set UIsprite and equ_sprite from the equipped tech slot of this button
		string mystring =  Stuff.tech_slot_equipped[button_ID+14];
	
		// Any other value leaves equ_sprite unchanged (0 at first), which gives a zero-size sprite
		// and an empty label below.
		switch (mystring)
		{
			case "equ1":
				equ_sprite = 1;
				break;
			
			case "equ2":
				equ_sprite = 2;
				break;
			
			case "equ3":
				equ_sprite = 3;
				break;
			
			case "equ4":
				equ_sprite = 4;
				break;
			
			case "equ5":
				equ_sprite = 5;
				break;
		}
		sprite.spriteName = "equ" + equ_sprite;
		
		// set sprite size
		if (equ_sprite > 0 && equ_sprite < 6)
		{
			// itemDB.spriteSize entries 75 to 79 hold the sizes for equ1 to equ5, shrunk here to
			// 34 percent.
			sprite_transform.localScale = itemDB.spriteSize[equ_sprite+74]*0.34f;
		}
		else
		{
			sprite_transform.localScale = new Vector2(0,0);
		}
		
		// set sprite alignment
		sprite_transform.localPosition = new Vector2(-8,10);

		// restore ALPHA on this button
		sprite.color = new Color32(255,255,255,255);
		
		//set label
		if (sprite_transform.localScale !=  (Vector3)new Vector2(0,0))
			label.text = "" + Stuff.equip[equ_sprite+2];
		else
			label.text = "";
	}
	
	void OnClick () 
	{
		StartCoroutine (EquipButtonPushed());
	}
	
	IEnumerator EquipButtonPushed () 
	{
		string mystring =  Stuff.tech_slot_equipped[button_ID+14];
		
		if (mystring == "equ1")
		{
			// Needs stock, an intact copy (count*23) and no pause; the dim-out below runs whether
			// or not an item was used.
			if (Stuff.equip[3] > 0 && Stuff.equip[23] == Stuff.equip[3]*23 && !Stuff.paused)
			{
				playerhealth.health = playerhealth.maxHealth;
				Stuff.equip[3] = Stuff.equip[3] - 1;
				Stuff.equip[23] = Stuff.equip[3] * 23;
				label.text = "" + Stuff.equip[3];
				Stuff.level_medkits_used ++;
				audio.clip = audio_health;
				audio.Play();
			}
			if (Stuff.equip[3] <= 0)
			{
				label.text = "0";
				sprite.color = new Color32(0,0,0,150);	
			}
		} 
		else if (mystring == "equ2")
		{
			// Same conditions, plus no strike already pending.
			if (Stuff.equip[4] > 0 && Stuff.equip[24] == Stuff.equip[4]*24 && !Stuff.paused && !airstrike_waiting)
			{
				// play airstrike audio
				audio.clip = audio_airstrike;
				audio.Play();
				
				// subtitles
				subtitle.text = Language.Get ("SUBTITLE_BOMBERS_BOMBSAWAY");
				Stuff.new_subtitle = true;
				
				// The airstrike waits one second after the audio, so the count drops only then;
				// airstrike_waiting turns a second press inside that second away.
				airstrike_waiting = true;
				yield return new WaitForSeconds(1);
				airstrike_waiting = false;
				
				// Raises level_INIT's airstrike flag with its run count reset.
				levelInit.missle_run_count = 0;
				levelInit.airstrike = true;
				Stuff.equip[4] = Stuff.equip[4] - 1;
				Stuff.equip[24] = Stuff.equip[4] * 24;
				label.text = "" + Stuff.equip[4];
				Stuff.level_airstrikes_used ++;
			}
			if (Stuff.equip[4] <= 0)
			{
				label.text = "0";
				sprite.color = new Color32(0,0,0,150);	
			}
		} 
		else if (mystring == "equ3")
		{
			if (Stuff.equip[5] > 0 && Stuff.equip[25] == Stuff.equip[5]*25 && !Stuff.paused)
			{
				// Adds 500 to armor and helmet, then clamps each to its maximum.
				playerhealth.armor_hitpoints = playerhealth.armor_hitpoints + 500;
				playerhealth.helmet_hitpoints = playerhealth.helmet_hitpoints + 500;

			  if (playerhealth.armor_hitpoints > playerhealth.armor_max)
		    	playerhealth.armor_hitpoints = playerhealth.armor_max;
			  if (playerhealth.helmet_hitpoints > playerhealth.helmet_max)
		    	playerhealth.helmet_hitpoints = playerhealth.helmet_max;
				
				Stuff.equip[5] = Stuff.equip[5] - 1;
				Stuff.equip[25] = Stuff.equip[5] * 25;
				label.text = "" + Stuff.equip[5];
				
				audio.clip = audio_repairarmor;
				audio.Play();
			}
			if (Stuff.equip[5] <= 0)
			{
				label.text = "0";
				sprite.color = new Color32(0,0,0,150);	
			}
		} 
		else if (mystring == "equ4")
		{
			if (Stuff.equip[6] > 0 && Stuff.equip[26] == Stuff.equip[6]*26 && !Stuff.paused)
			{
				barrierhealth.health = barrierhealth.health_max;
				barrierhealth.Reset();
				
				Stuff.equip[6] = Stuff.equip[6] - 1;
				Stuff.equip[26] = Stuff.equip[6] * 26;
				label.text = "" + Stuff.equip[6];
				
				audio.clip = audio_repairbarrier;
				audio.Play();
			}
			if (Stuff.equip[6] <= 0)
			{
				label.text = "0";
				sprite.color = new Color32(0,0,0,150);	
			}
		}
	}
}
