/*
 * Drives a level-up item button in an NGUI store screen: the item's sprite name decides which
 * store animation the button plays and which category list is scrolled to show the item. From
 * Start, FindButtonCategory polls every 0.1 s and points UIbutton_anim at store_guns or
 * store_armor, based on the sprite name's first three characters. A click first writes navigation
 * state into the static Stuff fields and then calls Show_LevelUp_Item. That method matches the
 * exact sprite name to one of six category panels and a slot within it. For that slot it sets
 * Stuff.current_button, moves the panel, shifts the panel's clip region the opposite way and sets
 * its SpringPanel target to the same height.
 */
using System;
using UnityEngine;
/// <summary>
/// Every public field below is read or written by at least one path, so each needs an inspector
/// assignment. A missing panel, clipping or spring reference throws only when a sprite name that
/// selects that category is clicked.
/// </summary>
[Serializable]
public class current_button_store_LevelUp : MonoBehaviour
{
	/// <summary>
	/// Both the poll and the click handler read this sprite's spriteName. Show_LevelUp_Item handles
	/// "gun1" to "gun30", "arm1" to "arm11" and "hel1" to "hel11". The poll skips "blank", and any
	/// other name makes Show_LevelUp_Item do nothing.
	/// </summary>
	public UISprite itemsprite;
	/// <summary>
	/// Becomes the button's animation target whenever the sprite name starts with "gun".
	/// </summary>
	public Animation store_guns;
	 
	/// <summary>
	/// Becomes the target for every other name except "blank", so armour ("arm") and helmet ("hel")
	/// items share it, as would any name with an unknown prefix.
	/// </summary>
	public Animation store_armor;
 
	/// <summary>
	/// Its target is rewritten on every 0.1 s poll while the sprite is not "blank", so a target set
	/// elsewhere lasts only until the next poll.
	/// </summary>
	public UIButtonPlayAnimation_ZO UIbutton_anim;
	/// <summary>
	/// Each of the six categories has three references: the Transform whose local y scrolls the
	/// list, the UIPanel whose clipRange y moves by the same amount the other way, and the
	/// SpringPanel whose target y is set to match. Small guns use "gun1" to "gun7", seven slots.
	/// </summary>
	public Transform smallguns_panel;
	/// <summary>
	/// clipRange is (centre x, centre y, width, height) in panel space; only the centre y is
	/// changed, from -60 at slot 1 downwards in steps of 160.
	/// </summary>
	public UIPanel smallguns_panel_clipping;
	/// <summary>
	/// Only target.y is touched, and it is set equal to the new panel y.
	/// </summary>
	public SpringPanel smallguns_panel_spring;
	/// <summary>
	/// Long guns use "gun8" to "gun15", eight slots, so their panel y reaches 1107.5.
	/// </summary>
	public Transform longguns_panel;
	public UIPanel longguns_panel_clipping;
	public SpringPanel longguns_panel_spring;
	/// <summary>
	/// Heavy guns have eight slots whose names are not in numeric order: gun16, gun17, gun18,
	/// gun20, gun21, gun19, gun22, gun23 take slots 1 to 8.
	/// </summary>
	public Transform heavyguns_panel;
	public UIPanel heavyguns_panel_clipping;
	public SpringPanel heavyguns_panel_spring;
	/// <summary>
	/// Alien guns use "gun24" to "gun30", seven slots; these names set Stuff.current_button to
	/// "buttontop_alienguns".
	/// </summary>
	public Transform alien_panel;
	public UIPanel alien_panel_clipping;
	public SpringPanel alien_panel_spring;
	/// <summary>
	/// Armour uses "arm1" to "arm11", eleven slots; it and helmets are the longest lists, reaching
	/// panel y 1587.5.
	/// </summary>
	public Transform armor_panel;
	public UIPanel armor_panel_clipping;
	public SpringPanel armor_panel_spring;
	/// <summary>
	/// Helmets use "hel1" to "hel11", eleven slots with exactly the same positions as armour.
	/// </summary>
	public Transform helmets_panel;
	public UIPanel helmets_panel_clipping;
	public SpringPanel helmets_panel_spring;
	
	/// <summary>
	/// Starts the polling that keeps UIbutton_anim's target in step with the sprite; nothing in
	/// this class cancels it.
	/// </summary>
	public virtual void Start ()
	{
		// The first call comes at once and then every 0.1 s. The method is looked up by its string
		// name, so renaming FindButtonCategory would silently stop the polling without a compile
		// error. Because of the polling, a sprite name assigned after Start still takes effect
		// within one interval.
		InvokeRepeating ("FindButtonCategory", 0, 0.1f);
	}
	
	/// <summary>
	/// Picks the animation from the sprite name's first three characters. For example, "gun12"
	/// gives "gun" and so store_guns, while "hel3" gives "hel" and so store_armor. A "blank" sprite
	/// leaves the previous target in place.
	/// </summary>
	public virtual void FindButtonCategory ()
	{
		if (itemsprite.spriteName != "blank") {
			// Any name other than "blank" must be non-null and at least three characters long for
			// Substring(0, 3). Every name Show_LevelUp_Item handles meets this.
			if (itemsprite.spriteName.Substring (0, 3) == "gun") {
				UIbutton_anim.target = store_guns;
			} else {
				UIbutton_anim.target = store_armor;
			}
		}
	}
	
	/// <summary>
	/// NGUI sends OnClick to the clicked object. The shared Stuff values are written before the
	/// list is scrolled, so they change even when the sprite name matches no branch below.
	/// </summary>
	public virtual void OnClick ()
	{
		// Stuff's static fields outlive this component, so these three values stay set for
		// whatever reads them next: switched_button true, store_back_button "Panel_levelup",
		// back_button_set false.
		Stuff.switched_button = true;
		Stuff.store_back_button= "Panel_levelup";
		Stuff.back_button_set = false;
		// Runs after the flags, so the Stuff.current_button it writes is the last Stuff value
		// changed by a click.
		Show_LevelUp_Item ();
	}
	
	/// <summary>
	/// Maps the sprite name to a category and a 1-based slot k. It then sets panel y = -12.5 +
	/// 160(k-1), clip centre y = -60 - 160(k-1) and spring target y = panel y. Panel y plus clip y
	/// is always -72.5, so the clip window keeps its place on screen while the list content slides
	/// by 160 per slot. A name that matches no branch changes nothing.
	/// </summary>
	public virtual void Show_LevelUp_Item ()
	{
		// The branches below use exact, case-sensitive matches on the whole name; unlike
		// FindButtonCategory, the prefix alone does not decide anything here.
		var guncard = itemsprite.spriteName;
	// Slot 1 of the small-gun list: panel y -12.5 and clip y -60, which sum to -72.5.
	if (guncard == "gun1") {
		// Every branch sets the category's current_button value before it moves the panel.
		Stuff.current_button = "buttontop_smallguns";
		var panelposy = -12.5f;
		// localPosition returns a Vector3 copy, so the code copies it, changes y and writes it
		// back; editing only the copy would move nothing. The x and z values are kept.
		var temppos = (smallguns_panel.localPosition);
		temppos.y = panelposy;
		(smallguns_panel).localPosition = temppos;
		// The clip centre moves opposite to the panel. The int -60 widens to float when stored
		// into the Vector4.
		var clippanelposy = -60;
		var tempcliprange = (smallguns_panel_clipping.clipRange);
		// clipRange is also a struct copy and is written back whole. Next, the spring's target.y
		// gets the same -12.5 as the panel, so if the spring runs it settles here rather than at
		// its old target.
		tempcliprange.y = clippanelposy;
		(smallguns_panel_clipping).clipRange = tempcliprange;
		(smallguns_panel_spring).target.y = -12.5f;
	}else if (guncard == "gun2") {
		// Slot 2 is 160 further along: panel y 147.5, clip y -220.
		Stuff.current_button = "buttontop_smallguns";
		var panelposy10 = 147.5f;
		var temppos10 = (smallguns_panel.localPosition);
		temppos10.y = panelposy10;
		(smallguns_panel).localPosition = temppos10;
		var clippanelposy10 = -220;
		var tempcliprange10 = (smallguns_panel_clipping.clipRange);
		tempcliprange10.y = clippanelposy10;
		(smallguns_panel_clipping).clipRange = tempcliprange10;
		(smallguns_panel_spring).target.y = 147.5f;
	}else if (guncard == "gun3") {
		// Slot 3: -12.5 + 2×160 = 307.5, and clip y -60 - 2×160 = -380.
		Stuff.current_button = "buttontop_smallguns";
		var panelposy20 = 307.5f;
		var temppos20 = (smallguns_panel.localPosition);
		temppos20.y = panelposy20;
		(smallguns_panel).localPosition = temppos20;
		var clippanelposy20 = -380;
		var tempcliprange20 = (smallguns_panel_clipping.clipRange);
		tempcliprange20.y = clippanelposy20;
		(smallguns_panel_clipping).clipRange = tempcliprange20;
		(smallguns_panel_spring).target.y = 307.5f;
	}else if (guncard == "gun4") {
		// Slot 4: panel y 467.5, clip y -540.
		Stuff.current_button = "buttontop_smallguns";
		var panelposy30 = 467.5f;
		var temppos30 = (smallguns_panel.localPosition);
		temppos30.y = panelposy30;
		(smallguns_panel).localPosition = temppos30;
		var clippanelposy30 = -540;
		var tempcliprange30 = (smallguns_panel_clipping.clipRange);
		tempcliprange30.y = clippanelposy30;
		(smallguns_panel_clipping).clipRange = tempcliprange30;
		(smallguns_panel_spring).target.y = 467.5f;
	}else if (guncard == "gun5") {
		// Slot 5: panel y 627.5, clip y -700.
		Stuff.current_button = "buttontop_smallguns";
		var panelposy40 = 627.5f;
		var temppos40 = (smallguns_panel.localPosition);
		temppos40.y = panelposy40;
		(smallguns_panel).localPosition = temppos40;
		var clippanelposy40 = -700;
		var tempcliprange40 = (smallguns_panel_clipping.clipRange);
		tempcliprange40.y = clippanelposy40;
		(smallguns_panel_clipping).clipRange = tempcliprange40;
		(smallguns_panel_spring).target.y = 627.5f;
	}else if (guncard == "gun6") {
		// Slot 6: panel y 787.5, clip y -860.
		Stuff.current_button = "buttontop_smallguns";
		var panelposy50 = 787.5f;
		var temppos50 = (smallguns_panel.localPosition);
		temppos50.y = panelposy50;
		(smallguns_panel).localPosition = temppos50;
		var clippanelposy50 = -860;
		var tempcliprange50 = (smallguns_panel_clipping.clipRange);
		tempcliprange50.y = clippanelposy50;
		(smallguns_panel_clipping).clipRange = tempcliprange50;
		(smallguns_panel_spring).target.y = 787.5f;
	}else if (guncard == "gun7") {
		// Slot 7 is the last small-gun slot: panel y 947.5, clip y -1020.
		Stuff.current_button = "buttontop_smallguns";
		var panelposy60 = 947.5f;
		var temppos60 = (smallguns_panel.localPosition);
		temppos60.y = panelposy60;
		(smallguns_panel).localPosition = temppos60;
		var clippanelposy60 = -1020;
		var tempcliprange60 = (smallguns_panel_clipping.clipRange);
		tempcliprange60.y = clippanelposy60;
		(smallguns_panel_clipping).clipRange = tempcliprange60;
		(smallguns_panel_spring).target.y = 947.5f;
	}else if (guncard == "gun8") {
		// First long gun: the same slot-1 values as gun1, applied to the long-gun panel, clipping
		// and spring.
		Stuff.current_button = "buttontop_longguns";
		var panelposy70 = -12.5f;
		var temppos70 = (longguns_panel.localPosition);
		temppos70.y = panelposy70;
		(longguns_panel).localPosition = temppos70;
		var clippanelposy70 = -60;
		var tempcliprange70 = (longguns_panel_clipping.clipRange);
		tempcliprange70.y = clippanelposy70;
		(longguns_panel_clipping).clipRange = tempcliprange70;
		(longguns_panel_spring).target.y = -12.5f;
	}else if (guncard == "gun9") {
		// Long-gun slot 2: panel y 147.5, clip y -220.
		Stuff.current_button = "buttontop_longguns";
		var panelposy80 = 147.5f;
		var temppos80 = (longguns_panel.localPosition);
		temppos80.y = panelposy80;
		(longguns_panel).localPosition = temppos80;
		var clippanelposy80 = -220;
		var tempcliprange80 = (longguns_panel_clipping.clipRange);
		tempcliprange80.y = clippanelposy80;
		(longguns_panel_clipping).clipRange = tempcliprange80;
		(longguns_panel_spring).target.y = 147.5f;
	}else if (guncard == "gun10") {
		// Long-gun slot 3: panel y 307.5, clip y -380.
		Stuff.current_button = "buttontop_longguns";
		var panelposy90 = 307.5f;
		var temppos90 = (longguns_panel.localPosition);
		temppos90.y = panelposy90;
		(longguns_panel).localPosition = temppos90;
		var clippanelposy90 = -380;
		var tempcliprange90 = (longguns_panel_clipping.clipRange);
		tempcliprange90.y = clippanelposy90;
		(longguns_panel_clipping).clipRange = tempcliprange90;
		(longguns_panel_spring).target.y = 307.5f;
	}else if (guncard == "gun11") {
        // Long-gun slot 4: panel y 467.5, clip y -540.
        Stuff.current_button = "buttontop_longguns";
		var panelposy100 = 467.5f;
		var temppos100 = (longguns_panel.localPosition);
		temppos100.y = panelposy100;
		(longguns_panel).localPosition = temppos100;
		var clippanelposy100 = -540;
		var tempcliprange100 = (longguns_panel_clipping.clipRange);
		tempcliprange100.y = clippanelposy100;
		(longguns_panel_clipping).clipRange = tempcliprange100;
		(longguns_panel_spring).target.y = 467.5f;
	}else if (guncard == "gun12") {
		// Long-gun slot 5: panel y 627.5, clip y -700.
		Stuff.current_button = "buttontop_longguns";
		var panelposy110 = 627.5f;
		var temppos110 = (longguns_panel.localPosition);
		temppos110.y = panelposy110;
		(longguns_panel).localPosition = temppos110;
		var clippanelposy110 = -700;
		var tempcliprange110 = (longguns_panel_clipping.clipRange);
		tempcliprange110.y = clippanelposy110;
		(longguns_panel_clipping).clipRange = tempcliprange110;
		(longguns_panel_spring).target.y = 627.5f;
	}else if (guncard == "gun13") {
		// Long-gun slot 6: panel y 787.5, clip y -860.
		Stuff.current_button = "buttontop_longguns";
		var panelposy120 = 787.5f;
		var temppos120 = (longguns_panel.localPosition);
		temppos120.y = panelposy120;
		(longguns_panel).localPosition = temppos120;
		var clippanelposy120 = -860;
		var tempcliprange120 = (longguns_panel_clipping.clipRange);
		tempcliprange120.y = clippanelposy120;
		(longguns_panel_clipping).clipRange = tempcliprange120;
		(longguns_panel_spring).target.y = 787.5f;
	}else if (guncard == "gun14") {
		// Long-gun slot 7: panel y 947.5, clip y -1020.
		Stuff.current_button = "buttontop_longguns";
		var panelposy130 = 947.5f;
		var temppos130 = (longguns_panel.localPosition);
		temppos130.y = panelposy130;
		(longguns_panel).localPosition = temppos130;
		var clippanelposy130 = -1020;
		var tempcliprange130 = (longguns_panel_clipping.clipRange);
		tempcliprange130.y = clippanelposy130;
		(longguns_panel_clipping).clipRange = tempcliprange130;
		(longguns_panel_spring).target.y = 947.5f;
	}else if (guncard == "gun15") {
		// Long-gun slot 8, the last: -12.5 + 7×160 = 1107.5, and clip y -60 - 7×160 = -1180.
		Stuff.current_button = "buttontop_longguns";
		var panelposy140 = 1107.5f;
		var temppos140 = (longguns_panel.localPosition);
		temppos140.y = panelposy140;
		(longguns_panel).localPosition = temppos140;
		var clippanelposy140 = -1180;
		var tempcliprange140 = (longguns_panel_clipping.clipRange);
		tempcliprange140.y = clippanelposy140;
		(longguns_panel_clipping).clipRange = tempcliprange140;
		(longguns_panel_spring).target.y = 1107.5f;
	}else if (guncard == "gun16") {
		// Heavy-gun slot 1: panel y -12.5, clip y -60, on the heavy-gun panel, clipping and
		// spring.
		Stuff.current_button = "buttontop_heavyguns";
		var panelposy150 = -12.5f;
		var temppos150 = (heavyguns_panel.localPosition);
		temppos150.y = panelposy150;
		(heavyguns_panel).localPosition = temppos150;
		var clippanelposy150 = -60;
		var tempcliprange150 = (heavyguns_panel_clipping.clipRange);
		tempcliprange150.y = clippanelposy150;
		(heavyguns_panel_clipping).clipRange = tempcliprange150;
		(heavyguns_panel_spring).target.y = -12.5f;
	}else if (guncard == "gun17") {
        // Heavy-gun slot 2: panel y 147.5, clip y -220.
        Stuff.current_button = "buttontop_heavyguns";
		var panelposy160 = 147.5f;
		var temppos160 = (heavyguns_panel.localPosition);
		temppos160.y= panelposy160;
		(heavyguns_panel).localPosition = temppos160;
		var clippanelposy160 = -220;
		var tempcliprange160 = (heavyguns_panel_clipping.clipRange);
		tempcliprange160.y = clippanelposy160;
		(heavyguns_panel_clipping).clipRange = tempcliprange160;
		(heavyguns_panel_spring).target.y = 147.5f;
	}else if (guncard == "gun18") {
		// Heavy-gun slot 3: panel y 307.5, clip y -380.
		Stuff.current_button = "buttontop_heavyguns";
		var panelposy170 = 307.5f;
		var temppos170 = (heavyguns_panel.localPosition);
		temppos170.y= panelposy170;
		(heavyguns_panel).localPosition = temppos170;
		var clippanelposy170 = -380;
		var tempcliprange170 = (heavyguns_panel_clipping.clipRange);
		tempcliprange170.y = clippanelposy170;
		(heavyguns_panel_clipping).clipRange = tempcliprange170;
		(heavyguns_panel_spring).target.y = 307.5f;
	}else if (guncard == "gun20") {
		// gun20 takes heavy-gun slot 4 (panel y 467.5, clip y -540), ahead of gun19.
		Stuff.current_button = "buttontop_heavyguns";
		var panelposy180 = 467.5f;
		var temppos180 = (heavyguns_panel.localPosition);
		temppos180.y= panelposy180;
		(heavyguns_panel).localPosition = temppos180;
		var clippanelposy180 = -540;
		var tempcliprange180 = (heavyguns_panel_clipping.clipRange);
		tempcliprange180.y = clippanelposy180;
		(heavyguns_panel_clipping).clipRange = tempcliprange180;
		(heavyguns_panel_spring).target.y = 467.5f;
	}else if (guncard == "gun21") {
		// gun21 takes heavy-gun slot 5: panel y 627.5, clip y -700.
		Stuff.current_button = "buttontop_heavyguns";
		var panelposy190 = 627.5f;
		var temppos190 = (heavyguns_panel.localPosition);
		temppos190.y= panelposy190;
		(heavyguns_panel).localPosition = temppos190;
		var clippanelposy190 = -700;
		var tempcliprange190 = (heavyguns_panel_clipping.clipRange);
		tempcliprange190.y = clippanelposy190;
		(heavyguns_panel_clipping).clipRange = tempcliprange190;
		(heavyguns_panel_spring).target.y = 627.5f;
	}else if (guncard == "gun19") {
        // gun19 takes heavy-gun slot 6: panel y 787.5, clip y -860.
        Stuff.current_button = "buttontop_heavyguns";
		var panelposy200 = 787.5f;
		var temppos200 = (heavyguns_panel.localPosition);
		temppos200.y= panelposy200;
		(heavyguns_panel).localPosition = temppos200;
		var clippanelposy200 = -860;
		var tempcliprange200 = (heavyguns_panel_clipping.clipRange);
		tempcliprange200.y = clippanelposy200;
		(heavyguns_panel_clipping).clipRange = tempcliprange200;
		(heavyguns_panel_spring).target.y = 787.5f;
	}else if (guncard == "gun22") {
		// Heavy-gun slot 7: panel y 947.5, clip y -1020.
		Stuff.current_button = "buttontop_heavyguns";
		var panelposy210 = 947.5f;
		var temppos210 = (heavyguns_panel.localPosition);
		temppos210.y= panelposy210;
		(heavyguns_panel).localPosition = temppos210;
		var clippanelposy210 = -1020;
		var tempcliprange210 = (heavyguns_panel_clipping.clipRange);
		tempcliprange210.y = clippanelposy210;
		(heavyguns_panel_clipping).clipRange = tempcliprange210;
		(heavyguns_panel_spring).target.y = 947.5f;
	}else if (guncard == "gun23") {
        // Heavy-gun slot 8, the last: panel y 1107.5, clip y -1180.
        Stuff.current_button = "buttontop_heavyguns";
		var panelposy220 = 1107.5f;
		var temppos220 = (heavyguns_panel.localPosition);
		temppos220.y = panelposy220;
		(heavyguns_panel).localPosition = temppos220;
		var clippanelposy220 = -1180;
		var tempcliprange220 = (heavyguns_panel_clipping.clipRange);
		tempcliprange220.y = clippanelposy220;
		(heavyguns_panel_clipping).clipRange = tempcliprange220;
		(heavyguns_panel_spring).target.y = 1107.5f;
	}else if (guncard == "gun24") {
		// Alien slot 1: panel y -12.5, clip y -60, on the alien panel, clipping and spring.
		Stuff.current_button = "buttontop_alienguns";
		var panelposy230 = -12.5f;
		var temppos230 = (alien_panel.localPosition);
		temppos230.y = panelposy230;
		(alien_panel).localPosition = temppos230;
		var clippanelposy230 = -60;
		var tempcliprange230 = (alien_panel_clipping.clipRange);
		tempcliprange230.y = clippanelposy230;
		(alien_panel_clipping).clipRange = tempcliprange230;
		(alien_panel_spring).target.y = -12.5f;
	}else if (guncard == "gun25") {
		// Alien slot 2: panel y 147.5, clip y -220.
		Stuff.current_button = "buttontop_alienguns";
		var panelposy240 = 147.5f;
		var temppos240 = (alien_panel.localPosition);
		temppos240.y = panelposy240;
		(alien_panel).localPosition = temppos240;
		var clippanelposy240 = -220;
		var tempcliprange240 = (alien_panel_clipping.clipRange);
		tempcliprange240.y = clippanelposy240;
		(alien_panel_clipping).clipRange = tempcliprange240;
		(alien_panel_spring).target.y = 147.5f;
	}else if (guncard == "gun26") {
        // Alien slot 3: panel y 307.5, clip y -380.
        Stuff.current_button = "buttontop_alienguns";
		var panelposy250 = 307.5f;
		var temppos250 = (alien_panel.localPosition);
		temppos250.y = panelposy250;
		(alien_panel).localPosition = temppos250;
		var clippanelposy250 = -380;
		var tempcliprange250 = (alien_panel_clipping.clipRange);
		tempcliprange250.y = clippanelposy250;
		(alien_panel_clipping).clipRange = tempcliprange250;
		(alien_panel_spring).target.y = 307.5f;
	}else if (guncard == "gun27") {
		// Alien slot 4: panel y 467.5, clip y -540.
		Stuff.current_button = "buttontop_alienguns";
		var panelposy260 = 467.5f;
		var temppos260 = (alien_panel.localPosition);
		temppos260.y = panelposy260;
		(alien_panel).localPosition = temppos260;
		var clippanelposy260 = -540;
		var tempcliprange260 = (alien_panel_clipping.clipRange);
		tempcliprange260.y = clippanelposy260;
		(alien_panel_clipping).clipRange = tempcliprange260;
		(alien_panel_spring).target.y = 467.5f;
	}else if (guncard == "gun28") {
		// Alien slot 5: panel y 627.5, clip y -700.
		Stuff.current_button = "buttontop_alienguns";
		var panelposy27 = 627.5f;
		var temppos27 = (alien_panel.localPosition);
		temppos27.y = panelposy27;
		(alien_panel).localPosition = temppos27;
		var clippanelposy27 = -700;
		var tempcliprange27 = (alien_panel_clipping.clipRange);
		tempcliprange27.y = clippanelposy27;
		(alien_panel_clipping).clipRange = tempcliprange27;
		(alien_panel_spring).target.y = 627.5f;
	}else if (guncard == "gun29") {
		// Alien slot 6: panel y 787.5, clip y -860.
		Stuff.current_button = "buttontop_alienguns";
		var panelposy280 = 787.5f;
		var temppos280 = (alien_panel.localPosition);
		temppos280.y = panelposy280;
		(alien_panel).localPosition = temppos280;
		var clippanelposy280 = -860;
		var tempcliprange280 = (alien_panel_clipping.clipRange);
		tempcliprange280.y = clippanelposy280;
		(alien_panel_clipping).clipRange = tempcliprange280;
		(alien_panel_spring).target.y = 787.5f;
	}else if (guncard == "gun30") {
		// Alien slot 7, the last, and also the last "gun" name: panel y 947.5, clip y -1020.
		Stuff.current_button = "buttontop_alienguns";
		var panelposy290 = 947.5f;
		var temppos290 = (alien_panel.localPosition);
		temppos290.y = panelposy290;
		(alien_panel).localPosition = temppos290;
		var clippanelposy290 = -1020;
		var tempcliprange290 = (alien_panel_clipping.clipRange);
		tempcliprange290.y = clippanelposy290;
		(alien_panel_clipping).clipRange = tempcliprange290;
		(alien_panel_spring).target.y = 947.5f;
	}else if (guncard == "arm1") {
		// Armour slot 1: panel y -12.5, clip y -60. The poll sends "arm" names to store_armor.
		Stuff.current_button = "buttontop_armor";
		var panelposy300 = -12.5f;
		var temppos300 = (armor_panel.localPosition);
		temppos300.y = panelposy300;
		(armor_panel).localPosition = temppos300;
		var clippanelposy300 = -60;
		var tempcliprange300 = (armor_panel_clipping.clipRange);
		tempcliprange300.y = clippanelposy300;
		(armor_panel_clipping).clipRange = tempcliprange300;
		(armor_panel_spring).target.y = -12.5f;
	}else if (guncard == "arm2") {
        // Armour slot 2: panel y 147.5, clip y -220.
        Stuff.current_button = "buttontop_armor";
		var panelposy310 = 147.5f;
		var temppos310 = (armor_panel.localPosition);
		temppos310.y = panelposy310;
		(armor_panel).localPosition = temppos310;
		var clippanelposy310 = -220;
		var tempcliprange310 = (armor_panel_clipping.clipRange);
		tempcliprange310.y = clippanelposy310;
		(armor_panel_clipping).clipRange = tempcliprange310;
		(armor_panel_spring).target.y = 147.5f;
	}else if (guncard == "arm3") {
        // Armour slot 3: panel y 307.5, clip y -380.
        Stuff.current_button = "buttontop_armor";
		var panelposy320 = 307.5f;
		var temppos320 = (armor_panel.localPosition);
		temppos320.y = panelposy320;
		(armor_panel).localPosition = temppos320;
		var clippanelposy320 = -380;
		var tempcliprange320 = (armor_panel_clipping.clipRange);
		tempcliprange320.y = clippanelposy320;
		(armor_panel_clipping).clipRange = tempcliprange320;
		(armor_panel_spring).target.y = 307.5f;
	}else if (guncard == "arm4") {
        // Armour slot 4: panel y 467.5, clip y -540.
        Stuff.current_button = "buttontop_armor";
		var panelposy330 = 467.5f;
		var temppos330 = (armor_panel.localPosition);
		temppos330.y = panelposy330;
		(armor_panel).localPosition = temppos330;
		var clippanelposy330 = -540;
		var tempcliprange330 = (armor_panel_clipping.clipRange);
		tempcliprange330.y = clippanelposy330;
		(armor_panel_clipping).clipRange = tempcliprange330;
		(armor_panel_spring).target.y = 467.5f;
	}else if (guncard == "arm5") {
        // Armour slot 5: panel y 627.5, clip y -700.
        Stuff.current_button = "buttontop_armor";
		var panelposy340 = 627.5f;
		var temppos340 = (armor_panel.localPosition);
		temppos340.y = panelposy340;
		(armor_panel).localPosition = temppos340;
		var clippanelposy340 = -700;
		var tempcliprange340 = (armor_panel_clipping.clipRange);
		tempcliprange340.y = clippanelposy340;
		(armor_panel_clipping).clipRange = tempcliprange340;
		(armor_panel_spring).target.y = 627.5f;
	}else if (guncard == "arm6") {
		// Armour slot 6: panel y 787.5, clip y -860.
		Stuff.current_button = "buttontop_armor";
		var panelposy350 = 787.5f;
		var temppos350 = (armor_panel.localPosition);
		temppos350.y = panelposy350;
		(armor_panel).localPosition = temppos350;
		var clippanelposy350 = -860;
		var tempcliprange350 = (armor_panel_clipping.clipRange);
		tempcliprange350.y = clippanelposy350;
		(armor_panel_clipping).clipRange = tempcliprange350;
		(armor_panel_spring).target.y = 787.5f;
	}else if (guncard == "arm7") {
		// Armour slot 7: panel y 947.5, clip y -1020.
		Stuff.current_button = "buttontop_armor";
		var panelposy360 = 947.5f;
		var temppos360 = (armor_panel.localPosition);
		temppos360.y = panelposy360;
		(armor_panel).localPosition = temppos360;
		var clippanelposy360 = -1020;
		var tempcliprange360 = (armor_panel_clipping.clipRange);
		tempcliprange360.y = clippanelposy360;
		(armor_panel_clipping).clipRange = tempcliprange360;
		(armor_panel_spring).target.y = 947.5f;
	}else if (guncard == "arm8") {
        // Armour slot 8: panel y 1107.5, clip y -1180.
        Stuff.current_button = "buttontop_armor";
		var panelposy370 = 1107.5f;
		var temppos370 = (armor_panel.localPosition);
		temppos370.y = panelposy370;
		(armor_panel).localPosition = temppos370;
		var clippanelposy370 = -1180;
		var tempcliprange370 = (armor_panel_clipping.clipRange);
		tempcliprange370.y = clippanelposy370;
		(armor_panel_clipping).clipRange = tempcliprange370;
		(armor_panel_spring).target.y = 1107.5f;
	}else if (guncard == "arm9") {
		// Armour slot 9: panel y 1267.5, clip y -1340.
		Stuff.current_button = "buttontop_armor";
		var panelposy380 = 1267.5f;
		var temppos380 = (armor_panel.localPosition);
		temppos380.y = panelposy380;
		(armor_panel).localPosition = temppos380;
		var clippanelposy380 = -1340;
		var tempcliprange380 = (armor_panel_clipping.clipRange);
		tempcliprange380.y = clippanelposy380;
		(armor_panel_clipping).clipRange = tempcliprange380;
		(armor_panel_spring).target.y = 1267.5f;
	}else if (guncard == "arm10") {
        // Armour slot 10: panel y 1427.5, clip y -1500.
        Stuff.current_button = "buttontop_armor";
		var panelposy390 = 1427.5f;
		var temppos390 = (armor_panel.localPosition);
		temppos390.y = panelposy390;
		(armor_panel).localPosition = temppos390;
		var clippanelposy390 = -1500;
		var tempcliprange390 = (armor_panel_clipping.clipRange);
		tempcliprange390.y = clippanelposy390;
		(armor_panel_clipping).clipRange = tempcliprange390;
		(armor_panel_spring).target.y = 1427.5f;
	}else if (guncard == "arm11") {
		// Armour slot 11, the last: -12.5 + 10×160 = 1587.5, and clip y -60 - 10×160 = -1660.
		Stuff.current_button = "buttontop_armor";
		var panelposy400 = 1587.5f;
		var temppos400 = (armor_panel.localPosition);
		temppos400.y = panelposy400;
		(armor_panel).localPosition = temppos400;
		var clippanelposy400 = -1660;
		var tempcliprange400 = (armor_panel_clipping.clipRange);
		tempcliprange400.y = clippanelposy400;
		(armor_panel_clipping).clipRange = tempcliprange400;
		(armor_panel_spring).target.y = 1587.5f;
	}else if (guncard == "hel1") {
        // Helmet slot 1: panel y -12.5, clip y -60. "hel" names also animate store_armor.
        Stuff.current_button = "buttontop_helmets";
		var panelposy410 = -12.5f;
		var temppos410 = (helmets_panel.localPosition);
		temppos410.y = panelposy410;
		(helmets_panel).localPosition = temppos410;
		var clippanelposy410 = -60;
		var tempcliprange410 = (helmets_panel_clipping.clipRange);
		tempcliprange410.y = clippanelposy410;
		(helmets_panel_clipping).clipRange = tempcliprange410;
		(helmets_panel_spring).target.y = -12.5f;
	}else if (guncard == "hel2") {
		// Helmet slot 2: panel y 147.5, clip y -220.
		Stuff.current_button = "buttontop_helmets";
		var panelposy420 = 147.5f;
		var temppos420 = (helmets_panel.localPosition);
		temppos420.y = panelposy420;
		(helmets_panel).localPosition = temppos420;
		var clippanelposy420 = -220;
		var tempcliprange420 = (helmets_panel_clipping.clipRange);
		tempcliprange420.y = clippanelposy420;
		(helmets_panel_clipping).clipRange = tempcliprange420;
		(helmets_panel_spring).target.y = 147.5f;
	}else if (guncard == "hel3") {
		// Helmet slot 3: panel y 307.5, clip y -380.
		Stuff.current_button = "buttontop_helmets";
		var panelposy430 = 307.5f;
		var temppos430 = (helmets_panel.localPosition);
		temppos430.y = panelposy430;
		(helmets_panel).localPosition = temppos430;
		var clippanelposy430 = -380;
		var tempcliprange430 = (helmets_panel_clipping.clipRange);
		tempcliprange430.y = clippanelposy430;
		(helmets_panel_clipping).clipRange = tempcliprange430;
		(helmets_panel_spring).target.y = 307.5f;
	}else if (guncard == "hel4") {
		// Helmet slot 4: panel y 467.5, clip y -540.
		Stuff.current_button = "buttontop_helmets";
		var panelposy440 = 467.5f;
		var temppos440 = (helmets_panel.localPosition);
		temppos440.y = panelposy440;
		(helmets_panel).localPosition = temppos440;
		var clippanelposy440 = -540;
		var tempcliprange440 = (helmets_panel_clipping.clipRange);
		tempcliprange440.y = clippanelposy440;
		(helmets_panel_clipping).clipRange = tempcliprange440;
		(helmets_panel_spring).target.y = 467.5f;
	}else if (guncard == "hel5") {
        // Helmet slot 5: panel y 627.5, clip y -700.
        Stuff.current_button = "buttontop_helmets";
		var panelposy450 = 627.5f;
		var temppos450 = (helmets_panel.localPosition);
		temppos450.y = panelposy450;
		(helmets_panel).localPosition = temppos450;
		var clippanelposy450 = -700;
		var tempcliprange450 = (helmets_panel_clipping.clipRange);
		tempcliprange450.y = clippanelposy450;
		(helmets_panel_clipping).clipRange = tempcliprange450;
		(helmets_panel_spring).target.y = 627.5f;
	}else if (guncard == "hel6") {
		// Helmet slot 6: panel y 787.5, clip y -860.
		Stuff.current_button = "buttontop_helmets";
		var panelposy460 = 787.5f;
		var temppos460 = (helmets_panel.localPosition);
		temppos460.y = panelposy460;
		(helmets_panel).localPosition = temppos460;
		var clippanelposy460 = -860;
		var tempcliprange460 = (helmets_panel_clipping.clipRange);
		tempcliprange460.y = clippanelposy460;
		(helmets_panel_clipping).clipRange = tempcliprange460;
		(helmets_panel_spring).target.y = 787.5f;
	}else if (guncard == "hel7") {
		// Helmet slot 7: panel y 947.5, clip y -1020.
		Stuff.current_button = "buttontop_helmets";
        var panelposy470 = 947.5f;
		var temppos470 = (helmets_panel.localPosition);
		temppos470.y = panelposy470;
		(helmets_panel).localPosition = temppos470;
		var clippanelposy470 = -1020;
		var tempcliprange470 = (helmets_panel_clipping.clipRange);
		tempcliprange470.y = clippanelposy470;
		(helmets_panel_clipping).clipRange = tempcliprange470;
		(helmets_panel_spring).target.y = 947.5f;
	}else if (guncard == "hel8") {
        // Helmet slot 8: panel y 1107.5, clip y -1180.
        Stuff.current_button = "buttontop_helmets";
		var panelposy480 = 1107.5f;
		var temppos480 = (helmets_panel.localPosition);
		temppos480.y = panelposy480;
		(helmets_panel).localPosition = temppos480;
		var clippanelposy480 = -1180;
		var tempcliprange480 = (helmets_panel_clipping.clipRange);
		tempcliprange480.y = clippanelposy480;
		(helmets_panel_clipping).clipRange = tempcliprange480;
		(helmets_panel_spring).target.y = 1107.5f;
	}else if (guncard == "hel9") {
        // Helmet slot 9: panel y 1267.5, clip y -1340.
        Stuff.current_button = "buttontop_helmets";
		var panelposy490 = 1267.5f;
		var temppos490 = (helmets_panel.localPosition);
		temppos490.y = panelposy490;
		(helmets_panel).localPosition = temppos490;
		var clippanelposy490 = -1340;
		var tempcliprange490 = (helmets_panel_clipping.clipRange);
		tempcliprange490.y = clippanelposy490;
		(helmets_panel_clipping).clipRange = tempcliprange490;
		(helmets_panel_spring).target.y = 1267.5f;
	}else if (guncard == "hel10") {
        // Helmet slot 10: panel y 1427.5, clip y -1500.
        Stuff.current_button = "buttontop_helmets";
		var panelposy500 = 1427.5f;
		var temppos500 = (helmets_panel.localPosition);
		temppos500.y = panelposy500;
		(helmets_panel).localPosition = temppos500;
		var clippanelposy500 = -1500;
		var tempcliprange500 = (helmets_panel_clipping.clipRange);
		tempcliprange500.y = clippanelposy500;
		(helmets_panel_clipping).clipRange = tempcliprange500;
		(helmets_panel_spring).target.y = 1427.5f;
	}else if (guncard == "hel11") {
		// Helmet slot 11 is the final branch: panel y 1587.5, clip y -1660. Any name not matched
		// by this point leaves every panel and Stuff.current_button unchanged.
		Stuff.current_button = "buttontop_helmets";
		var panelposy510 = 1587.5f;
		var temppos510 = (helmets_panel.localPosition);
		temppos510.y = panelposy510;
		(helmets_panel).localPosition = temppos510;
		var clippanelposy510 = -1660;
		var tempcliprange510 =(helmets_panel_clipping.clipRange);
		tempcliprange510.y = clippanelposy510;
		(helmets_panel_clipping).clipRange = tempcliprange510;
		(helmets_panel_spring).target.y = 1587.5f;
}
	}
}
