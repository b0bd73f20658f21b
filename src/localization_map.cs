/*
 * Keeps a fixed set of UI labels in step with the current language, with every label and image
 * wired in through the public fields. Start runs one refresh, and Update then polls the shared
 * Stuff.language_has_changed flag each frame and runs another refresh whenever it is set. A
 * refresh works in three steps. It picks one font from the language code, gives that font to every
 * label, and then fills label text from Language.Get by key. The image transforms are read only to
 * decide whether an equipment slot's caption is rewritten.
 */
using UnityEngine;using System;using System.Collections;using System.Collections.Generic;using System.Linq;using System.Text;[Serializable]
public class localization_map : MonoBehaviour
{
	/// <summary>
	/// Each UILabel field must be assigned in the Inspector. RefreshLanguage writes to every one of
	/// them in a fixed order with no null check, so one empty slot makes the write throw. The
	/// refresh then stops there, and every label after it keeps its previous font and text.
	/// </summary>
	public UILabel sidemenu_store;
	public UILabel sidemenu_equip;
	public UILabel sidemenu_bank;
	public UILabel sidemenu_stats;
	public UILabel sidemenu_dailymissions;
	public UILabel sidemenu_moregames;
	public UILabel maptop_free;
	public UILabel maptop_level;
	/// <summary>
	/// The store tab captions each read a key of the same name, such as STORE_GUNS. store_bank is
	/// the exception: it reads MAP_SIDEBAR_BANK, so its wording always matches sidemenu_bank.
	/// </summary>
	public UILabel store_guns;
	public UILabel store_armor;
	public UILabel store_helmets;
	public UILabel store_tech;
	public UILabel store_bank;
	/// <summary>
	/// store_title and store_gundescrip get the selected font in RefreshLanguage but no text, as do
	/// store_techdescrip, store_techyouown, store_locked, store_requires and store_upgrade. A
	/// language change restyles these labels without rewriting their wording.
	/// </summary>
	public UILabel store_title;
	public UILabel store_gundescrip;
	public UILabel store_ammo;
	public UILabel store_damage;
	public UILabel store_accuracy;
	public UILabel store_range;
	public UILabel store_firerate;
	public UILabel store_clipcap;
	public UILabel store_reloadspeed;
	public UILabel store_recoilstb;
	/// <summary>
	/// The helmet variants read the same keys as their armor or gun counterparts. RefreshLanguage
	/// appends a colon to some labels and not others: store_recoilstb_helmet gets one and
	/// store_recoilstb does not, both damage-reduction labels get one, and neither hit-points label
	/// does.
	/// </summary>
	public UILabel store_recoilstb_helmet;
	public UILabel store_hitpoints_armor;
	public UILabel store_hitpoints_helmet;
	public UILabel store_damagereduct_armor;
	public UILabel store_damagereduct_helmet;
	public UILabel store_accboost;
	public UILabel store_techdescrip;
	public UILabel store_techyouown;
	public UILabel store_buy;
	public UILabel store_locked;
	public UILabel store_requires;
	public UILabel store_unlock;
	public UILabel store_upgrade;
	public UILabel store_buyammo;
	public UILabel store_buytech;
	/// <summary>
	/// These three upper-case labels each read the key that matches their own field name exactly,
	/// for example STORE_OWNED.
	/// </summary>
	public UILabel STORE_OWNED;
	public UILabel TECH_UNLIMITED;
	public UILabel STORE_MAXED;
	/// <summary>
	/// The two buy-screen text labels only receive the selected font here. Their text is not set by
	/// RefreshLanguage.
	/// </summary>
	public UILabel buy_screen_text_money;
	public UILabel buy_screen_text_gold;
	/// <summary>
	/// Both yes/no pairs read the shared STRING_YES and STRING_NO keys, and exit_no reads STRING_NO
	/// too. One translation of each key therefore fills all of these buttons.
	/// </summary>
	public UILabel moneybuy_yes;
	public UILabel moneybuy_no;
	public UILabel goldbuy_yes;
	public UILabel goldbuy_no;
	/// <summary>
	/// The add buttons for gold and money both read STORE_BUY, the same key as store_buy and
	/// store_buytech. The two okay buttons share STORE_OKAY.
	/// </summary>
	public UILabel store_add_gold;
	public UILabel store_okay_gold;
	public UILabel store_add_money;
	public UILabel store_okay_money;
	public UILabel bank_inapp;
	public UILabel bank_removead;
	public UILabel equip_title;
	public UILabel equip_select;
	public UILabel equip_weapon1;
	public UILabel equip_weapon2;
	public UILabel equip_armor;
	public UILabel equip_helmet;
	/// <summary>
	/// equip_armor_HP, equip_helmet_HP, equip_weapon1 and equip_weapon2 get the font only.
	/// RefreshLanguage never sets their text.
	/// </summary>
	public UILabel equip_armor_HP;
	public UILabel equip_helmet_HP;
	/// <summary>
	/// Only localScale.x of these transforms is read. At 5 or more, RefreshLanguage leaves the
	/// paired equip_armor or equip_helmet caption as it is. Below 5, the caption is rewritten from
	/// EQUIP_ARMOR or EQUIP_HELMET.
	/// </summary>
	public Transform armor_image;
	public Transform helmet_image;
	/// <summary>
	/// The 8 in the initializer is only a default, because the Inspector's serialized array
	/// replaces it. RefreshLanguage indexes equip_tech[0] to [7] directly and also loops over
	/// tech_image by that array's own length. The serialized equip_tech therefore needs at least
	/// eight entries, and at least as many as tech_image has.
	/// </summary>
	public UILabel[] equip_tech = new UILabel[8];
	/// <summary>
	/// Paired by index with equip_tech. The x scale of tech_image[i] gates whether equip_tech[i]
	/// gets its numbered caption, using the same threshold of 5 as the armor and helmet images.
	/// </summary>
	public Transform[] tech_image = new Transform[8];
	/// <summary>
	/// These two labels read TECH_UNLIMITEDAMMO and TECH_NORELOAD, keys whose names differ from the
	/// field names.
	/// </summary>
	public UILabel equip_unlimitedammo;
	public UILabel equip_noreload;
	public UILabel achievements;
	public UILabel stats;
	/// <summary>
	/// Each SUBTITLE array holds one label per threshold, in rising order. RefreshLanguage writes
	/// every index by hand: 8 for the two mission arrays, 7 for total kills, and 5 for each of the
	/// rest. A serialized array shorter than that throws IndexOutOfRangeException partway through
	/// the refresh.
	/// </summary>
	public UILabel[] ACH_PLAYMISSIONS_SUBTITLE = new UILabel[8];
	/// <summary>
	/// The threshold labels after each SUBTITLE array take a key named exactly like the field, such
	/// as ACH_PLAYMISSIONS_10. Unlike the subtitles, the code puts no number in front of these.
	/// </summary>
	public UILabel ACH_PLAYMISSIONS_10;
	public UILabel ACH_PLAYMISSIONS_25;
	public UILabel ACH_PLAYMISSIONS_100;
	public UILabel ACH_PLAYMISSIONS_250;
	public UILabel ACH_PLAYMISSIONS_500;
	public UILabel ACH_PLAYMISSIONS_1000;
	public UILabel ACH_PLAYMISSIONS_2500;
	public UILabel ACH_PLAYMISSIONS_5000;
	public UILabel[] ACH_COMPLETEMISSIONS_SUBTITLE = new UILabel[8];
	public UILabel ACH_COMPLETEMISSIONS_10;
	public UILabel ACH_COMPLETEMISSIONS_25;
	public UILabel ACH_COMPLETEMISSIONS_100;
	public UILabel ACH_COMPLETEMISSIONS_250;
	public UILabel ACH_COMPLETEMISSIONS_500;
	public UILabel ACH_COMPLETEMISSIONS_1000;
	public UILabel ACH_COMPLETEMISSIONS_2500;
	public UILabel ACH_COMPLETEMISSIONS_5000;
	/// <summary>
	/// Seven thresholds, from 50 to 50000. This is the only achievement group with an odd-sized
	/// array, so a new total-kills tier needs a new array slot, a new field and a new pair of lines
	/// in RefreshLanguage.
	/// </summary>
	public UILabel[] ACH_TOTALKILLS_SUBTITLE = new UILabel[7];
	public UILabel ACH_TOTALKILLS_50;
	public UILabel ACH_TOTALKILLS_200;
	public UILabel ACH_TOTALKILLS_700;
	public UILabel ACH_TOTALKILLS_2000;
	public UILabel ACH_TOTALKILLS_5000;
	public UILabel ACH_TOTALKILLS_15000;
	public UILabel ACH_TOTALKILLS_50000;
	public UILabel[] ACH_HEADSHOTS_SUBTITLE = new UILabel[5];
	public UILabel ACH_HEADSHOTS_20;
	public UILabel ACH_HEADSHOTS_50;
	public UILabel ACH_HEADSHOTS_200;
	public UILabel ACH_HEADSHOTS_500;
	public UILabel ACH_HEADSHOTS_1000;
	public UILabel[] ACH_SOLDIERKILLS_SUBTITLE = new UILabel[5];
	public UILabel ACH_SOLDIERKILLS_20;
	public UILabel ACH_SOLDIERKILLS_50;
	public UILabel ACH_SOLDIERKILLS_200;
	public UILabel ACH_SOLDIERKILLS_500;
	public UILabel ACH_SOLDIERKILLS_1000;
	public UILabel[] ACH_SNIPERKILLS_SUBTITLE = new UILabel[5];
	public UILabel ACH_SNIPERKILLS_20;
	public UILabel ACH_SNIPERKILLS_50;
	public UILabel ACH_SNIPERKILLS_200;
	public UILabel ACH_SNIPERKILLS_500;
	public UILabel ACH_SNIPERKILLS_1000;
	public UILabel[] ACH_AIRCRAFTDESTROYED_SUBTITLE = new UILabel[5];
	public UILabel ACH_AIRCRAFTDESTROYED_20;
	public UILabel ACH_AIRCRAFTDESTROYED_50;
	public UILabel ACH_AIRCRAFTDESTROYED_200;
	public UILabel ACH_AIRCRAFTDESTROYED_500;
	public UILabel ACH_AIRCRAFTDESTROYED_1000;
	public UILabel[] ACH_TANKSDESTROYED_SUBTITLE = new UILabel[5];
	public UILabel ACH_TANKSDESTROYED_20;
	public UILabel ACH_TANKSDESTROYED_50;
	public UILabel ACH_TANKSDESTROYED_200;
	public UILabel ACH_TANKSDESTROYED_500;
	public UILabel ACH_TANKSDESTROYED_1000;
	public UILabel[] ACH_BOSSKILLS_SUBTITLE = new UILabel[5];
	public UILabel ACH_BOSSKILLS_10;
	public UILabel ACH_BOSSKILLS_30;
	public UILabel ACH_BOSSKILLS_100;
	public UILabel ACH_BOSSKILLS_250;
	public UILabel ACH_BOSSKILLS_500;
	public UILabel[] ACH_MEDKITS_SUBTITLE = new UILabel[5];
	public UILabel ACH_MEDKITS_5;
	public UILabel ACH_MEDKITS_15;
	public UILabel ACH_MEDKITS_50;
	public UILabel ACH_MEDKITS_150;
	public UILabel ACH_MEDKITS_300;
	public UILabel[] ACH_AIRSTRIKES_SUBTITLE = new UILabel[5];
	public UILabel ACH_AIRSTRIKES_5;
	public UILabel ACH_AIRSTRIKES_15;
	public UILabel ACH_AIRSTRIKES_50;
	public UILabel ACH_AIRSTRIKES_150;
	public UILabel ACH_AIRSTRIKES_300;
	/// <summary>
	/// Stats headers each read a key of the same name, with one exception. STATS_MISSIONS_MISSION
	/// reads STATS_MISSIONSCOMPLETED, so it shows the same wording as STATS_MISSIONSCOMPLETED.
	/// </summary>
	public UILabel STATS_PLAYERLEVEL;
	public UILabel STATS_TOTALXP;
	public UILabel STATS_MISSIONSPLAYED;
	public UILabel STATS_MISSIONSCOMPLETED;
	public UILabel STATS_CURRENTMISSIONS;
	public UILabel STATS_MISSIONS_LOCATION;
	public UILabel STATS_MISSIONS_MISSION;
	public UILabel STATS_MISSIONS_AIRBASE;
	public UILabel STATS_MISSIONS_DISTRICTH;
	public UILabel STATS_MISSIONS_BOMBEDZONE;
	public UILabel STATS_MISSIONS_ALLEY;
	public UILabel STATS_MISSIONS_FUTURECITY;
	public UILabel STATS_MISSIONS_DESERTBASE;
	public UILabel STATS_MISSIONS_MOUNTAINOUTPOST;
	public UILabel STATS_PLAYERSTATS;
	public UILabel STATS_KILLS;
	/// <summary>
	/// These kill counters reuse the achievement SUBTITLE keys with no number in front. Editing the
	/// text of ACH_TOTALKILLS_SUBTITLE, for instance, changes total_kills and all seven
	/// ACH_TOTALKILLS_SUBTITLE labels together.
	/// </summary>
	public UILabel total_kills;
	public UILabel total_headshots;
	public UILabel soldier_kills;
	public UILabel sniper_kills;
	public UILabel tanks_kills;
	public UILabel aircraft_kills;
	public UILabel boss_kills;
	/// <summary>
	/// daily_missions_title reads MAP_SIDEBAR_DAILYMISSIONS, the same key as the side-menu entry,
	/// rather than a title key of its own.
	/// </summary>
	public UILabel daily_missions_title;
	public UILabel DAILY_DESCRIP;
	public UILabel FACEBOOK_DESCRIP;
	public UILabel FACEBOOK_BUTTON;
	public UILabel FACEBOOK_THANKS;
	/// <summary>
	/// settings_title reads MAP_SIDEBAR_SETTINGS. No side-menu label in this class uses that key.
	/// </summary>
	public UILabel settings_title;
	public UILabel SETTINGS_MUSIC;
	public UILabel SETTINGS_VOICE;
	public UILabel SETTINGS_SUBTITLES;
	public UILabel SETTINGS_LOGCODE;
	public UILabel SETTINGS_IMPORTCODE;
	public UILabel INGAME_PAUSEMENU_LOOKSENS;
	/// <summary>
	/// settings_language and LANGUAGE_LANGUAGE both show the LANGUAGE_LANGUAGE text. LANGUAGE_NAME
	/// and language_button both show LANGUAGE_NAME, which Language.Get resolves in the newly chosen
	/// language.
	/// </summary>
	public UILabel settings_language;
	public UILabel LANGUAGE_LANGUAGE;
	public UILabel LANGUAGE_NAME;
	public UILabel language_button;
	/// <summary>
	/// exit_tryotherTop is restyled with the selected font but given no text here.
	/// exit_tryothergames reads EXIT_OTHERGAMES.
	/// </summary>
	public UILabel exit_tryotherTop;
	public UILabel exit_tryothergames;
	public UILabel exit_reallyexit;
	public UILabel exit_exit;
	public UILabel exit_no;
	public UILabel TAPJOY_TITLE;
	public UILabel TAPJOY_DESCRIP;
	public UILabel TAPJOY_BUTTON;
	public UILabel TAPJOY_AWARD;
	public UILabel TAPJOY_YOUEARNED;
	public UILabel MENU_GOOGLEPLUS_TITLE;
	public UILabel MENU_GOOGLEPLUS_DESCRIP;
	public UILabel MENU_GOOGLEPLUS_WEBPAGE;
	/// <summary>
	/// mission_title and mission_descrip get the font only. mission_store and mission_equip reuse
	/// the side-menu keys MAP_SIDEBAR_STORE and MAP_SIDEBAR_EQUIP.
	/// </summary>
	public UILabel mission_title;
	public UILabel mission_descrip;
	public UILabel MISSION_BEGIN_BUTTON;
	public UILabel MISSION_2GUNS;
	public UILabel mission_store;
	public UILabel mission_equip;
	/// <summary>
	/// tutorial_subtitles only receives the selected font. Its text is not touched by
	/// RefreshLanguage.
	/// </summary>
	public UILabel tutorial_subtitles;
	public UILabel DAILY_BONUS;
	/// <summary>
	/// All five day labels get the identical DAILY_DAY text. The code appends no day number, so any
	/// per-day difference has to come from the label itself.
	/// </summary>
	public UILabel day1;
	public UILabel day2;
	public UILabel day3;
	public UILabel day4;
	public UILabel day5;
	/// <summary>
	/// sale_button reads SALE_MINI, so it always shows the same text as the SALE_MINI label.
	/// </summary>
	public UILabel SALE_MINI;
	public UILabel SALE_SALE;
	public UILabel SALE_DESCRIP;
	public UILabel sale_button;
	public UILabel GOOGLEPLAY_CLOUDMESSAGE;
	public UILabel GOOGLEPLAY_CLOUDSYNC;
	public UILabel GOOGLEPLAY_SIGNIN;
	/// <summary>
	/// CLOUDSYNC_NOTICE reads GOOGLEPLAY_CLOUDSYNC rather than a key of its own, so it matches
	/// GOOGLEPLAY_CLOUDSYNC word for word.
	/// </summary>
	public UILabel CLOUDSYNC_NOTICE;
	public  string  _;
	/// <summary>
	/// Holds the font the last refresh chose. Since Start refreshes at once, any value set on this
	/// field in the Inspector is replaced before the first frame's Update.
	/// </summary>
	public UIFont selected_font;
	/// <summary>
	/// One font per script family. english_font is also the result for every language code the
	/// chain in RefreshLanguage does not name.
	/// </summary>
	public UIFont english_font;
	public UIFont korean_font;
	public UIFont japanese_font;
	public UIFont russian_font;
	public UIFont thai_font;
	public UIFont chinese_font;
	public UIFont arabic_font;
	/// <summary>
	/// The first refresh runs here, so each label has the current language from the start without
	/// waiting for the flag.
	/// </summary>
	public virtual void Start()
	{
		RefreshLanguage();
	}
	/// <summary>
	/// Polls the flag once per frame. A language change is picked up no later than the frame after
	/// the flag is set, provided this component is enabled.
	/// </summary>
	public virtual void Update()
	{
		if (Stuff.language_has_changed)
		{
			// The flag is cleared before the refresh runs. If RefreshLanguage throws, the flag
			// stays false and the refresh is not repeated on the next frame. Because the flag is
			// shared, the first instance to read it takes the change, and an instance polled later
			// in the same frame sees false.
			Stuff.language_has_changed = false;
			RefreshLanguage();
		}
	}
	/// <summary>
	/// Rebuilds every label from scratch using the current language, so calling it twice with no
	/// language change in between gives the same result. It sets all fonts first and all texts
	/// second. Captions whose image is scaled to 5 or more are skipped, so they keep whatever text
	/// they already had, even text from the previous language.
	/// </summary>
	public virtual void RefreshLanguage()
	{
		// Read once per refresh, so every label in this pass uses the same language even if the
		// setting changes while the method runs.
		LanguageCode languageCode = Language.CurrentLanguage();
		// The checks run in order and stop at the first match. KO gives korean_font, JA
		// japanese_font, RU russian_font, TH thai_font, ZH chinese_font and AR arabic_font. Any
		// other code, English included, falls through to english_font. A language that needs its
		// own glyphs needs its own field and its own branch here.
		selected_font = (languageCode == LanguageCode.KO)
			? korean_font
			: (languageCode == LanguageCode.JA)
				? japanese_font
				: (languageCode == LanguageCode.RU)
					? russian_font
					: (languageCode == LanguageCode.TH)
						? thai_font
						: (languageCode == LanguageCode.ZH)
							? chinese_font
							: (languageCode == LanguageCode.AR)
								? arabic_font
								: english_font;
		// Font pass: every label, including those whose text is never set below, gets
		// selected_font. A label added to the class must be added both here and in the text pass
		// if it should follow the language fully.
		sidemenu_store.font = selected_font;
		sidemenu_equip.font = selected_font;
		sidemenu_bank.font = selected_font;
		sidemenu_stats.font = selected_font;
		sidemenu_dailymissions.font = selected_font;
		sidemenu_moregames.font = selected_font;
		maptop_free.font = selected_font;
		maptop_level.font = selected_font;
		store_guns.font = selected_font;
		store_armor.font = selected_font;
		store_helmets.font = selected_font;
		store_tech.font = selected_font;
		store_bank.font = selected_font;
		store_title.font = selected_font;
		store_gundescrip.font = selected_font;
		store_ammo.font = selected_font;
		store_damage.font = selected_font;
		store_accuracy.font = selected_font;
		store_range.font = selected_font;
		store_firerate.font = selected_font;
		store_clipcap.font = selected_font;
		store_reloadspeed.font = selected_font;
		store_recoilstb.font = selected_font;
		store_recoilstb_helmet.font = selected_font;
		store_hitpoints_armor.font = selected_font;
		store_hitpoints_helmet.font = selected_font;
		store_damagereduct_armor.font = selected_font;
		store_damagereduct_helmet.font = selected_font;
		store_accboost.font = selected_font;
		store_techdescrip.font = selected_font;
		store_techyouown.font = selected_font;
		store_buy.font = selected_font;
		store_locked.font = selected_font;
		store_requires.font = selected_font;
		store_unlock.font = selected_font;
		store_upgrade.font = selected_font;
		store_buyammo.font = selected_font;
		store_buytech.font = selected_font;
		STORE_OWNED.font = selected_font;
		TECH_UNLIMITED.font = selected_font;
		STORE_MAXED.font = selected_font;
		buy_screen_text_money.font = selected_font;
		buy_screen_text_gold.font = selected_font;
		moneybuy_yes.font = selected_font;
		moneybuy_no.font = selected_font;
		goldbuy_yes.font = selected_font;
		goldbuy_no.font = selected_font;
		store_add_gold.font = selected_font;
		store_okay_gold.font = selected_font;
		store_add_money.font = selected_font;
		store_okay_money.font = selected_font;
		bank_inapp.font = selected_font;
		bank_removead.font = selected_font;
		equip_title.font = selected_font;
		equip_select.font = selected_font;
		equip_weapon1.font = selected_font;
		equip_weapon2.font = selected_font;
		equip_armor.font = selected_font;
		equip_helmet.font = selected_font;
		equip_armor_HP.font = selected_font;
		equip_helmet_HP.font = selected_font;
		// Written index by index rather than looped, so exactly slots 0 to 7 are restyled no
		// matter how long the serialized array is.
		equip_tech[0].font = selected_font;
		equip_tech[1].font = selected_font;
		equip_tech[2].font = selected_font;
		equip_tech[3].font = selected_font;
		equip_tech[4].font = selected_font;
		equip_tech[5].font = selected_font;
		equip_tech[6].font = selected_font;
		equip_tech[7].font = selected_font;
		equip_unlimitedammo.font = selected_font;
		equip_noreload.font = selected_font;
		achievements.font = selected_font;
		stats.font = selected_font;
		// Font pass over the achievement subtitle arrays. The hard-coded indices here must stay
		// within each serialized array's length, as in the text pass.
		ACH_PLAYMISSIONS_SUBTITLE[0].font = selected_font;
		ACH_PLAYMISSIONS_SUBTITLE[1].font = selected_font;
		ACH_PLAYMISSIONS_SUBTITLE[2].font = selected_font;
		ACH_PLAYMISSIONS_SUBTITLE[3].font = selected_font;
		ACH_PLAYMISSIONS_SUBTITLE[4].font = selected_font;
		ACH_PLAYMISSIONS_SUBTITLE[5].font = selected_font;
		ACH_PLAYMISSIONS_SUBTITLE[6].font = selected_font;
		ACH_PLAYMISSIONS_SUBTITLE[7].font = selected_font;
		ACH_PLAYMISSIONS_10.font = selected_font;
		ACH_PLAYMISSIONS_25.font = selected_font;
		ACH_PLAYMISSIONS_100.font = selected_font;
		ACH_PLAYMISSIONS_250.font = selected_font;
		ACH_PLAYMISSIONS_500.font = selected_font;
		ACH_PLAYMISSIONS_1000.font = selected_font;
		ACH_PLAYMISSIONS_2500.font = selected_font;
		ACH_PLAYMISSIONS_5000.font = selected_font;
		ACH_COMPLETEMISSIONS_SUBTITLE[0].font = selected_font;
		ACH_COMPLETEMISSIONS_SUBTITLE[1].font = selected_font;
		ACH_COMPLETEMISSIONS_SUBTITLE[2].font = selected_font;
		ACH_COMPLETEMISSIONS_SUBTITLE[3].font = selected_font;
		ACH_COMPLETEMISSIONS_SUBTITLE[4].font = selected_font;
		ACH_COMPLETEMISSIONS_SUBTITLE[5].font = selected_font;
		ACH_COMPLETEMISSIONS_SUBTITLE[6].font = selected_font;
		ACH_COMPLETEMISSIONS_SUBTITLE[7].font = selected_font;
		ACH_COMPLETEMISSIONS_10.font = selected_font;
		ACH_COMPLETEMISSIONS_25.font = selected_font;
		ACH_COMPLETEMISSIONS_100.font = selected_font;
		ACH_COMPLETEMISSIONS_250.font = selected_font;
		ACH_COMPLETEMISSIONS_500.font = selected_font;
		ACH_COMPLETEMISSIONS_1000.font = selected_font;
		ACH_COMPLETEMISSIONS_2500.font = selected_font;
		ACH_COMPLETEMISSIONS_5000.font = selected_font;
		ACH_TOTALKILLS_SUBTITLE[0].font = selected_font;
		ACH_TOTALKILLS_SUBTITLE[1].font = selected_font;
		ACH_TOTALKILLS_SUBTITLE[2].font = selected_font;
		ACH_TOTALKILLS_SUBTITLE[3].font = selected_font;
		ACH_TOTALKILLS_SUBTITLE[4].font = selected_font;
		ACH_TOTALKILLS_SUBTITLE[5].font = selected_font;
		ACH_TOTALKILLS_SUBTITLE[6].font = selected_font;
		ACH_TOTALKILLS_50.font = selected_font;
		ACH_TOTALKILLS_200.font = selected_font;
		ACH_TOTALKILLS_700.font = selected_font;
		ACH_TOTALKILLS_2000.font = selected_font;
		ACH_TOTALKILLS_5000.font = selected_font;
		ACH_TOTALKILLS_15000.font = selected_font;
		ACH_TOTALKILLS_50000.font = selected_font;
		ACH_HEADSHOTS_SUBTITLE[0].font = selected_font;
		ACH_HEADSHOTS_SUBTITLE[1].font = selected_font;
		ACH_HEADSHOTS_SUBTITLE[2].font = selected_font;
		ACH_HEADSHOTS_SUBTITLE[3].font = selected_font;
		ACH_HEADSHOTS_SUBTITLE[4].font = selected_font;
		ACH_HEADSHOTS_20.font = selected_font;
		ACH_HEADSHOTS_50.font = selected_font;
		ACH_HEADSHOTS_200.font = selected_font;
		ACH_HEADSHOTS_500.font = selected_font;
		ACH_HEADSHOTS_1000.font = selected_font;
		ACH_SOLDIERKILLS_SUBTITLE[0].font = selected_font;
		ACH_SOLDIERKILLS_SUBTITLE[1].font = selected_font;
		ACH_SOLDIERKILLS_SUBTITLE[2].font = selected_font;
		ACH_SOLDIERKILLS_SUBTITLE[3].font = selected_font;
		ACH_SOLDIERKILLS_SUBTITLE[4].font = selected_font;
		ACH_SOLDIERKILLS_20.font = selected_font;
		ACH_SOLDIERKILLS_50.font = selected_font;
		ACH_SOLDIERKILLS_200.font = selected_font;
		ACH_SOLDIERKILLS_500.font = selected_font;
		ACH_SOLDIERKILLS_1000.font = selected_font;
		ACH_SNIPERKILLS_SUBTITLE[0].font = selected_font;
		ACH_SNIPERKILLS_SUBTITLE[1].font = selected_font;
		ACH_SNIPERKILLS_SUBTITLE[2].font = selected_font;
		ACH_SNIPERKILLS_SUBTITLE[3].font = selected_font;
		ACH_SNIPERKILLS_SUBTITLE[4].font = selected_font;
		ACH_SNIPERKILLS_20.font = selected_font;
		ACH_SNIPERKILLS_50.font = selected_font;
		ACH_SNIPERKILLS_200.font = selected_font;
		ACH_SNIPERKILLS_500.font = selected_font;
		ACH_SNIPERKILLS_1000.font = selected_font;
		ACH_AIRCRAFTDESTROYED_SUBTITLE[0].font = selected_font;
		ACH_AIRCRAFTDESTROYED_SUBTITLE[1].font = selected_font;
		ACH_AIRCRAFTDESTROYED_SUBTITLE[2].font = selected_font;
		ACH_AIRCRAFTDESTROYED_SUBTITLE[3].font = selected_font;
		ACH_AIRCRAFTDESTROYED_SUBTITLE[4].font = selected_font;
		ACH_AIRCRAFTDESTROYED_20.font = selected_font;
		ACH_AIRCRAFTDESTROYED_50.font = selected_font;
		ACH_AIRCRAFTDESTROYED_200.font = selected_font;
		ACH_AIRCRAFTDESTROYED_500.font = selected_font;
		ACH_AIRCRAFTDESTROYED_1000.font = selected_font;
		ACH_TANKSDESTROYED_SUBTITLE[0].font = selected_font;
		ACH_TANKSDESTROYED_SUBTITLE[1].font = selected_font;
		ACH_TANKSDESTROYED_SUBTITLE[2].font = selected_font;
		ACH_TANKSDESTROYED_SUBTITLE[3].font = selected_font;
		ACH_TANKSDESTROYED_SUBTITLE[4].font = selected_font;
		ACH_TANKSDESTROYED_20.font = selected_font;
		ACH_TANKSDESTROYED_50.font = selected_font;
		ACH_TANKSDESTROYED_200.font = selected_font;
		ACH_TANKSDESTROYED_500.font = selected_font;
		ACH_TANKSDESTROYED_1000.font = selected_font;
		ACH_BOSSKILLS_SUBTITLE[0].font = selected_font;
		ACH_BOSSKILLS_SUBTITLE[1].font = selected_font;
		ACH_BOSSKILLS_SUBTITLE[2].font = selected_font;
		ACH_BOSSKILLS_SUBTITLE[3].font = selected_font;
		ACH_BOSSKILLS_SUBTITLE[4].font = selected_font;
		ACH_BOSSKILLS_10.font = selected_font;
		ACH_BOSSKILLS_30.font = selected_font;
		ACH_BOSSKILLS_100.font = selected_font;
		ACH_BOSSKILLS_250.font = selected_font;
		ACH_BOSSKILLS_500.font = selected_font;
		ACH_MEDKITS_SUBTITLE[0].font = selected_font;
		ACH_MEDKITS_SUBTITLE[1].font = selected_font;
		ACH_MEDKITS_SUBTITLE[2].font = selected_font;
		ACH_MEDKITS_SUBTITLE[3].font = selected_font;
		ACH_MEDKITS_SUBTITLE[4].font = selected_font;
		ACH_MEDKITS_5.font = selected_font;
		ACH_MEDKITS_15.font = selected_font;
		ACH_MEDKITS_50.font = selected_font;
		ACH_MEDKITS_150.font = selected_font;
		ACH_MEDKITS_300.font = selected_font;
		ACH_AIRSTRIKES_SUBTITLE[0].font = selected_font;
		ACH_AIRSTRIKES_SUBTITLE[1].font = selected_font;
		ACH_AIRSTRIKES_SUBTITLE[2].font = selected_font;
		ACH_AIRSTRIKES_SUBTITLE[3].font = selected_font;
		ACH_AIRSTRIKES_SUBTITLE[4].font = selected_font;
		ACH_AIRSTRIKES_5.font = selected_font;
		ACH_AIRSTRIKES_15.font = selected_font;
		ACH_AIRSTRIKES_50.font = selected_font;
		ACH_AIRSTRIKES_150.font = selected_font;
		ACH_AIRSTRIKES_300.font = selected_font;
		// Stats, daily, settings, exit, offer, mission, daily-bonus, sale and cloud labels follow.
		// They are listed in the same order as their field declarations, which makes a missing
		// line easy to spot.
		STATS_PLAYERLEVEL.font = selected_font;
		STATS_TOTALXP.font = selected_font;
		STATS_MISSIONSPLAYED.font = selected_font;
		STATS_MISSIONSCOMPLETED.font = selected_font;
		STATS_CURRENTMISSIONS.font = selected_font;
		STATS_MISSIONS_LOCATION.font = selected_font;
		STATS_MISSIONS_MISSION.font = selected_font;
		STATS_MISSIONS_AIRBASE.font = selected_font;
		STATS_MISSIONS_DISTRICTH.font = selected_font;
		STATS_MISSIONS_BOMBEDZONE.font = selected_font;
		STATS_MISSIONS_ALLEY.font = selected_font;
		STATS_MISSIONS_FUTURECITY.font = selected_font;
		STATS_MISSIONS_DESERTBASE.font = selected_font;
		STATS_MISSIONS_MOUNTAINOUTPOST.font = selected_font;
		STATS_PLAYERSTATS.font = selected_font;
		STATS_KILLS.font = selected_font;
		total_kills.font = selected_font;
		total_headshots.font = selected_font;
		soldier_kills.font = selected_font;
		sniper_kills.font = selected_font;
		tanks_kills.font = selected_font;
		aircraft_kills.font = selected_font;
		boss_kills.font = selected_font;
		daily_missions_title.font = selected_font;
		DAILY_DESCRIP.font = selected_font;
		FACEBOOK_DESCRIP.font = selected_font;
		FACEBOOK_BUTTON.font = selected_font;
		FACEBOOK_THANKS.font = selected_font;
		settings_title.font = selected_font;
		SETTINGS_MUSIC.font = selected_font;
		SETTINGS_VOICE.font = selected_font;
		SETTINGS_SUBTITLES.font = selected_font;
		SETTINGS_LOGCODE.font = selected_font;
		SETTINGS_IMPORTCODE.font = selected_font;
		INGAME_PAUSEMENU_LOOKSENS.font = selected_font;
		settings_language.font = selected_font;
		LANGUAGE_LANGUAGE.font = selected_font;
		LANGUAGE_NAME.font = selected_font;
		language_button.font = selected_font;
		exit_tryotherTop.font = selected_font;
		exit_tryothergames.font = selected_font;
		exit_reallyexit.font = selected_font;
		exit_exit.font = selected_font;
		exit_no.font = selected_font;
		TAPJOY_TITLE.font = selected_font;
		TAPJOY_DESCRIP.font = selected_font;
		TAPJOY_BUTTON.font = selected_font;
		TAPJOY_AWARD.font = selected_font;
		TAPJOY_YOUEARNED.font = selected_font;
		MENU_GOOGLEPLUS_TITLE.font = selected_font;
		MENU_GOOGLEPLUS_DESCRIP.font = selected_font;
		MENU_GOOGLEPLUS_WEBPAGE.font = selected_font;
		mission_title.font = selected_font;
		mission_descrip.font = selected_font;
		MISSION_BEGIN_BUTTON.font = selected_font;
		MISSION_2GUNS.font = selected_font;
		mission_store.font = selected_font;
		mission_equip.font = selected_font;
		tutorial_subtitles.font = selected_font;
		DAILY_BONUS.font = selected_font;
		day1.font = selected_font;
		day2.font = selected_font;
		day3.font = selected_font;
		day4.font = selected_font;
		day5.font = selected_font;
		SALE_MINI.font = selected_font;
		SALE_SALE.font = selected_font;
		SALE_DESCRIP.font = selected_font;
		sale_button.font = selected_font;
		GOOGLEPLAY_CLOUDMESSAGE.font = selected_font;
		GOOGLEPLAY_CLOUDSYNC.font = selected_font;
		GOOGLEPLAY_SIGNIN.font = selected_font;
		CLOUDSYNC_NOTICE.font = selected_font;
		// Text pass. Each Language.Get key is looked up in the language chosen above. A key read
		// by several labels ties their wording together.
		sidemenu_store.text = Language.Get("MAP_SIDEBAR_STORE");
		sidemenu_equip.text = Language.Get("MAP_SIDEBAR_EQUIP");
		sidemenu_bank.text = Language.Get("MAP_SIDEBAR_BANK");
		sidemenu_stats.text = Language.Get("MAP_SIDEBAR_STATS");
		sidemenu_dailymissions.text = Language.Get("MAP_SIDEBAR_DAILYMISSIONS");
		sidemenu_moregames.text = Language.Get("MAP_SIDEBAR_MOREGAMES");
		maptop_free.text = Language.Get("MAP_TOP_FREE");
		maptop_level.text = Language.Get("MAP_TOP_LEVEL");
		store_guns.text = Language.Get("STORE_GUNS");
		store_armor.text = Language.Get("STORE_ARMOR");
		store_helmets.text = Language.Get("STORE_HELMETS");
		store_tech.text = Language.Get("STORE_TECH");
		// store_bank uses the side-menu key MAP_SIDEBAR_BANK, so the store's bank tab and the side
		// menu always show the same word.
		store_bank.text = Language.Get("MAP_SIDEBAR_BANK");
		// The colon is added in code, so the STORE_AMMO translation itself should not end in one
		// or the label shows two. The same holds for every key below that gets ":" appended.
		store_ammo.text = Language.Get("STORE_AMMO") + ":";
		store_damage.text = Language.Get("STORE_DAMAGE");
		store_accuracy.text = Language.Get("STORE_ACCURACY");
		store_range.text = Language.Get("STORE_RANGE");
		store_firerate.text = Language.Get("STORE_FIRERATE");
		store_clipcap.text = Language.Get("STORE_CLIPCAPACITY");
		store_reloadspeed.text = Language.Get("STORE_RELOADSPEED");
		store_recoilstb.text = Language.Get("STORE_RECOILSTABILITY");
		store_recoilstb_helmet.text = Language.Get("STORE_RECOILSTABILITY") + ":";
		store_hitpoints_armor.text = Language.Get("STORE_HITPOINTS");
		store_hitpoints_helmet.text = Language.Get("STORE_HITPOINTS");
		store_damagereduct_armor.text = Language.Get("STORE_DAMAGEREDUCTION") + ":";
		store_damagereduct_helmet.text = Language.Get("STORE_DAMAGEREDUCTION") + ":";
		store_accboost.text = Language.Get("STORE_ACCBOOST") + ":";
		store_buy.text = Language.Get("STORE_BUY");
		store_unlock.text = Language.Get("STORE_UNLOCK");
		store_buyammo.text = Language.Get("STORE_BUYAMMO");
		// store_buytech reads STORE_BUY, so the buy-tech button always says the same as store_buy.
		store_buytech.text = Language.Get("STORE_BUY");
		STORE_OWNED.text = Language.Get("STORE_OWNED");
		TECH_UNLIMITED.text = Language.Get("TECH_UNLIMITED");
		STORE_MAXED.text = Language.Get("STORE_MAXED");
		moneybuy_yes.text = Language.Get("STRING_YES");
		moneybuy_no.text = Language.Get("STRING_NO");
		goldbuy_yes.text = Language.Get("STRING_YES");
		goldbuy_no.text = Language.Get("STRING_NO");
		store_add_gold.text = Language.Get("STORE_BUY");
		store_okay_gold.text = Language.Get("STORE_OKAY");
		store_add_money.text = Language.Get("STORE_BUY");
		store_okay_money.text = Language.Get("STORE_OKAY");
		bank_inapp.text = Language.Get("BANK_INAPP");
		bank_removead.text = Language.Get("BANK_REMOVEAD");
		equip_title.text = Language.Get("EQUIP_TITLE");
		equip_select.text = Language.Get("EQUIP_SELECT");
		// The negated test means any scale below 5 rewrites the caption, and a NaN scale does too,
		// since NaN >= 5f is false. For example, a scale of 1 sets EQUIP_ARMOR, while a scale of 5
		// or 6 leaves the current caption in place.
		if (!(armor_image.localScale.x >= 5f))
		{
			equip_armor.text = Language.Get("EQUIP_ARMOR");
		}
		if (!(helmet_image.localScale.x >= 5f))
		{
			equip_helmet.text = Language.Get("EQUIP_HELMET");
		}
		int i;
		// Bounded by tech_image.Length while equip_tech is indexed with the same i. If tech_image
		// is longer than equip_tech, the first extra slot whose image is below scale 5 throws.
		for (i = 0; i < tech_image.Length; ++i)
		{
			if (!(tech_image[i].localScale.x >= 5f))
			{
				// The slots count from one, as the loadout's "Tech 1" to "Tech 5" do. The first slot
				// reads as the EQUIP_TECH text, a space and 1, and the eighth ends in 8.
				equip_tech[i].text = Language.Get("EQUIP_TECH") + " " + (i + 1);
			}
		}
		equip_unlimitedammo.text = Language.Get("TECH_UNLIMITEDAMMO");
		equip_noreload.text = Language.Get("TECH_NORELOAD");
		achievements.text = Language.Get("ACH_TITLE");
		stats.text = Language.Get("STATS_TITLE");
		// Each subtitle is the threshold, a space and then the translated phrase. Index 3 here
		// becomes "250 " followed by the ACH_PLAYMISSIONS_SUBTITLE text. The number always comes
		// first, whatever the word order of the language.
		ACH_PLAYMISSIONS_SUBTITLE[0].text = "10 " + Language.Get("ACH_PLAYMISSIONS_SUBTITLE");
		ACH_PLAYMISSIONS_SUBTITLE[1].text = "25 " + Language.Get("ACH_PLAYMISSIONS_SUBTITLE");
		ACH_PLAYMISSIONS_SUBTITLE[2].text = "100 " + Language.Get("ACH_PLAYMISSIONS_SUBTITLE");
		ACH_PLAYMISSIONS_SUBTITLE[3].text = "250 " + Language.Get("ACH_PLAYMISSIONS_SUBTITLE");
		ACH_PLAYMISSIONS_SUBTITLE[4].text = "500 " + Language.Get("ACH_PLAYMISSIONS_SUBTITLE");
		ACH_PLAYMISSIONS_SUBTITLE[5].text = "1000 " + Language.Get("ACH_PLAYMISSIONS_SUBTITLE");
		ACH_PLAYMISSIONS_SUBTITLE[6].text = "2500 " + Language.Get("ACH_PLAYMISSIONS_SUBTITLE");
		ACH_PLAYMISSIONS_SUBTITLE[7].text = "5000 " + Language.Get("ACH_PLAYMISSIONS_SUBTITLE");
		// Whole-text keys: the translation for each threshold is looked up by a key that contains
		// the number. The count shown comes from the translation, not from the code.
		ACH_PLAYMISSIONS_10.text = Language.Get("ACH_PLAYMISSIONS_10");
		ACH_PLAYMISSIONS_25.text = Language.Get("ACH_PLAYMISSIONS_25");
		ACH_PLAYMISSIONS_100.text = Language.Get("ACH_PLAYMISSIONS_100");
		ACH_PLAYMISSIONS_250.text = Language.Get("ACH_PLAYMISSIONS_250");
		ACH_PLAYMISSIONS_500.text = Language.Get("ACH_PLAYMISSIONS_500");
		ACH_PLAYMISSIONS_1000.text = Language.Get("ACH_PLAYMISSIONS_1000");
		ACH_PLAYMISSIONS_2500.text = Language.Get("ACH_PLAYMISSIONS_2500");
		ACH_PLAYMISSIONS_5000.text = Language.Get("ACH_PLAYMISSIONS_5000");
		ACH_COMPLETEMISSIONS_SUBTITLE[0].text = "10 " + Language.Get("ACH_COMPLETEMISSIONS_SUBTITLE");
		ACH_COMPLETEMISSIONS_SUBTITLE[1].text = "25 " + Language.Get("ACH_COMPLETEMISSIONS_SUBTITLE");
		ACH_COMPLETEMISSIONS_SUBTITLE[2].text = "100 " + Language.Get("ACH_COMPLETEMISSIONS_SUBTITLE");
		ACH_COMPLETEMISSIONS_SUBTITLE[3].text = "250 " + Language.Get("ACH_COMPLETEMISSIONS_SUBTITLE");
		ACH_COMPLETEMISSIONS_SUBTITLE[4].text = "500 " + Language.Get("ACH_COMPLETEMISSIONS_SUBTITLE");
		ACH_COMPLETEMISSIONS_SUBTITLE[5].text = "1000 " + Language.Get("ACH_COMPLETEMISSIONS_SUBTITLE");
		ACH_COMPLETEMISSIONS_SUBTITLE[6].text = "2500 " + Language.Get("ACH_COMPLETEMISSIONS_SUBTITLE");
		ACH_COMPLETEMISSIONS_SUBTITLE[7].text = "5000 " + Language.Get("ACH_COMPLETEMISSIONS_SUBTITLE");
		ACH_COMPLETEMISSIONS_10.text = Language.Get("ACH_COMPLETEMISSIONS_10");
		ACH_COMPLETEMISSIONS_25.text = Language.Get("ACH_COMPLETEMISSIONS_25");
		ACH_COMPLETEMISSIONS_100.text = Language.Get("ACH_COMPLETEMISSIONS_100");
		ACH_COMPLETEMISSIONS_250.text = Language.Get("ACH_COMPLETEMISSIONS_250");
		ACH_COMPLETEMISSIONS_500.text = Language.Get("ACH_COMPLETEMISSIONS_500");
		ACH_COMPLETEMISSIONS_1000.text = Language.Get("ACH_COMPLETEMISSIONS_1000");
		ACH_COMPLETEMISSIONS_2500.text = Language.Get("ACH_COMPLETEMISSIONS_2500");
		ACH_COMPLETEMISSIONS_5000.text = Language.Get("ACH_COMPLETEMISSIONS_5000");
		// Total-kills thresholds run 50, 200, 700, 2000, 5000, 15000, 50000 across indices 0 to 6.
		// They match the suffixes of the seven ACH_TOTALKILLS fields that follow.
		ACH_TOTALKILLS_SUBTITLE[0].text = "50 " + Language.Get("ACH_TOTALKILLS_SUBTITLE");
		ACH_TOTALKILLS_SUBTITLE[1].text = "200 " + Language.Get("ACH_TOTALKILLS_SUBTITLE");
		ACH_TOTALKILLS_SUBTITLE[2].text = "700 " + Language.Get("ACH_TOTALKILLS_SUBTITLE");
		ACH_TOTALKILLS_SUBTITLE[3].text = "2000 " + Language.Get("ACH_TOTALKILLS_SUBTITLE");
		ACH_TOTALKILLS_SUBTITLE[4].text = "5000 " + Language.Get("ACH_TOTALKILLS_SUBTITLE");
		ACH_TOTALKILLS_SUBTITLE[5].text = "15000 " + Language.Get("ACH_TOTALKILLS_SUBTITLE");
		ACH_TOTALKILLS_SUBTITLE[6].text = "50000 " + Language.Get("ACH_TOTALKILLS_SUBTITLE");
		ACH_TOTALKILLS_50.text = Language.Get("ACH_TOTALKILLS_50");
		ACH_TOTALKILLS_200.text = Language.Get("ACH_TOTALKILLS_200");
		ACH_TOTALKILLS_700.text = Language.Get("ACH_TOTALKILLS_700");
		ACH_TOTALKILLS_2000.text = Language.Get("ACH_TOTALKILLS_2000");
		ACH_TOTALKILLS_5000.text = Language.Get("ACH_TOTALKILLS_5000");
		ACH_TOTALKILLS_15000.text = Language.Get("ACH_TOTALKILLS_15000");
		ACH_TOTALKILLS_50000.text = Language.Get("ACH_TOTALKILLS_50000");
		ACH_HEADSHOTS_SUBTITLE[0].text = "20 " + Language.Get("ACH_HEADSHOTS_SUBTITLE");
		ACH_HEADSHOTS_SUBTITLE[1].text = "50 " + Language.Get("ACH_HEADSHOTS_SUBTITLE");
		ACH_HEADSHOTS_SUBTITLE[2].text = "200 " + Language.Get("ACH_HEADSHOTS_SUBTITLE");
		ACH_HEADSHOTS_SUBTITLE[3].text = "500 " + Language.Get("ACH_HEADSHOTS_SUBTITLE");
		ACH_HEADSHOTS_SUBTITLE[4].text = "1000 " + Language.Get("ACH_HEADSHOTS_SUBTITLE");
		ACH_HEADSHOTS_20.text = Language.Get("ACH_HEADSHOTS_20");
		ACH_HEADSHOTS_50.text = Language.Get("ACH_HEADSHOTS_50");
		ACH_HEADSHOTS_200.text = Language.Get("ACH_HEADSHOTS_200");
		ACH_HEADSHOTS_500.text = Language.Get("ACH_HEADSHOTS_500");
		ACH_HEADSHOTS_1000.text = Language.Get("ACH_HEADSHOTS_1000");
		ACH_SOLDIERKILLS_SUBTITLE[0].text = "20 " + Language.Get("ACH_SOLDIERKILLS_SUBTITLE");
		ACH_SOLDIERKILLS_SUBTITLE[1].text = "50 " + Language.Get("ACH_SOLDIERKILLS_SUBTITLE");
		ACH_SOLDIERKILLS_SUBTITLE[2].text = "200 " + Language.Get("ACH_SOLDIERKILLS_SUBTITLE");
		ACH_SOLDIERKILLS_SUBTITLE[3].text = "500 " + Language.Get("ACH_SOLDIERKILLS_SUBTITLE");
		ACH_SOLDIERKILLS_SUBTITLE[4].text = "1000 " + Language.Get("ACH_SOLDIERKILLS_SUBTITLE");
		ACH_SOLDIERKILLS_20.text = Language.Get("ACH_SOLDIERKILLS_20");
		ACH_SOLDIERKILLS_50.text = Language.Get("ACH_SOLDIERKILLS_50");
		ACH_SOLDIERKILLS_200.text = Language.Get("ACH_SOLDIERKILLS_200");
		ACH_SOLDIERKILLS_500.text = Language.Get("ACH_SOLDIERKILLS_500");
		ACH_SOLDIERKILLS_1000.text = Language.Get("ACH_SOLDIERKILLS_1000");
		ACH_SNIPERKILLS_SUBTITLE[0].text = "20 " + Language.Get("ACH_SNIPERKILLS_SUBTITLE");
		ACH_SNIPERKILLS_SUBTITLE[1].text = "50 " + Language.Get("ACH_SNIPERKILLS_SUBTITLE");
		ACH_SNIPERKILLS_SUBTITLE[2].text = "200 " + Language.Get("ACH_SNIPERKILLS_SUBTITLE");
		ACH_SNIPERKILLS_SUBTITLE[3].text = "500 " + Language.Get("ACH_SNIPERKILLS_SUBTITLE");
		ACH_SNIPERKILLS_SUBTITLE[4].text = "1000 " + Language.Get("ACH_SNIPERKILLS_SUBTITLE");
		ACH_SNIPERKILLS_20.text = Language.Get("ACH_SNIPERKILLS_20");
		ACH_SNIPERKILLS_50.text = Language.Get("ACH_SNIPERKILLS_50");
		ACH_SNIPERKILLS_200.text = Language.Get("ACH_SNIPERKILLS_200");
		ACH_SNIPERKILLS_500.text = Language.Get("ACH_SNIPERKILLS_500");
		ACH_SNIPERKILLS_1000.text = Language.Get("ACH_SNIPERKILLS_1000");
		ACH_AIRCRAFTDESTROYED_SUBTITLE[0].text = "20 " + Language.Get("ACH_AIRCRAFTDESTROYED_SUBTITLE");
		ACH_AIRCRAFTDESTROYED_SUBTITLE[1].text = "50 " + Language.Get("ACH_AIRCRAFTDESTROYED_SUBTITLE");
		ACH_AIRCRAFTDESTROYED_SUBTITLE[2].text = "200 " + Language.Get("ACH_AIRCRAFTDESTROYED_SUBTITLE");
		ACH_AIRCRAFTDESTROYED_SUBTITLE[3].text = "500 " + Language.Get("ACH_AIRCRAFTDESTROYED_SUBTITLE");
		ACH_AIRCRAFTDESTROYED_SUBTITLE[4].text = "1000 " + Language.Get("ACH_AIRCRAFTDESTROYED_SUBTITLE");
		ACH_AIRCRAFTDESTROYED_20.text = Language.Get("ACH_AIRCRAFTDESTROYED_20");
		ACH_AIRCRAFTDESTROYED_50.text = Language.Get("ACH_AIRCRAFTDESTROYED_50");
		ACH_AIRCRAFTDESTROYED_200.text = Language.Get("ACH_AIRCRAFTDESTROYED_200");
		ACH_AIRCRAFTDESTROYED_500.text = Language.Get("ACH_AIRCRAFTDESTROYED_500");
		ACH_AIRCRAFTDESTROYED_1000.text = Language.Get("ACH_AIRCRAFTDESTROYED_1000");
		ACH_TANKSDESTROYED_SUBTITLE[0].text = "20 " + Language.Get("ACH_TANKSDESTROYED_SUBTITLE");
		ACH_TANKSDESTROYED_SUBTITLE[1].text = "50 " + Language.Get("ACH_TANKSDESTROYED_SUBTITLE");
		ACH_TANKSDESTROYED_SUBTITLE[2].text = "200 " + Language.Get("ACH_TANKSDESTROYED_SUBTITLE");
		ACH_TANKSDESTROYED_SUBTITLE[3].text = "500 " + Language.Get("ACH_TANKSDESTROYED_SUBTITLE");
		ACH_TANKSDESTROYED_SUBTITLE[4].text = "1000 " + Language.Get("ACH_TANKSDESTROYED_SUBTITLE");
		ACH_TANKSDESTROYED_20.text = Language.Get("ACH_TANKSDESTROYED_20");
		ACH_TANKSDESTROYED_50.text = Language.Get("ACH_TANKSDESTROYED_50");
		ACH_TANKSDESTROYED_200.text = Language.Get("ACH_TANKSDESTROYED_200");
		ACH_TANKSDESTROYED_500.text = Language.Get("ACH_TANKSDESTROYED_500");
		ACH_TANKSDESTROYED_1000.text = Language.Get("ACH_TANKSDESTROYED_1000");
		// Boss-kill thresholds are 10, 30, 100, 250 and 500, different from the 20 to 1000 steps
		// used by the headshot, soldier, sniper, aircraft and tank groups.
		ACH_BOSSKILLS_SUBTITLE[0].text = "10 " + Language.Get("ACH_BOSSKILLS_SUBTITLE");
		ACH_BOSSKILLS_SUBTITLE[1].text = "30 " + Language.Get("ACH_BOSSKILLS_SUBTITLE");
		ACH_BOSSKILLS_SUBTITLE[2].text = "100 " + Language.Get("ACH_BOSSKILLS_SUBTITLE");
		ACH_BOSSKILLS_SUBTITLE[3].text = "250 " + Language.Get("ACH_BOSSKILLS_SUBTITLE");
		ACH_BOSSKILLS_SUBTITLE[4].text = "500 " + Language.Get("ACH_BOSSKILLS_SUBTITLE");
		ACH_BOSSKILLS_10.text = Language.Get("ACH_BOSSKILLS_10");
		ACH_BOSSKILLS_30.text = Language.Get("ACH_BOSSKILLS_30");
		ACH_BOSSKILLS_100.text = Language.Get("ACH_BOSSKILLS_100");
		ACH_BOSSKILLS_250.text = Language.Get("ACH_BOSSKILLS_250");
		ACH_BOSSKILLS_500.text = Language.Get("ACH_BOSSKILLS_500");
		// Medkit and airstrike thresholds share the smallest scale: 5, 15, 50, 150 and 300.
		ACH_MEDKITS_SUBTITLE[0].text = "5 " + Language.Get("ACH_MEDKITS_SUBTITLE");
		ACH_MEDKITS_SUBTITLE[1].text = "15 " + Language.Get("ACH_MEDKITS_SUBTITLE");
		ACH_MEDKITS_SUBTITLE[2].text = "50 " + Language.Get("ACH_MEDKITS_SUBTITLE");
		ACH_MEDKITS_SUBTITLE[3].text = "150 " + Language.Get("ACH_MEDKITS_SUBTITLE");
		ACH_MEDKITS_SUBTITLE[4].text = "300 " + Language.Get("ACH_MEDKITS_SUBTITLE");
		ACH_MEDKITS_5.text = Language.Get("ACH_MEDKITS_5");
		ACH_MEDKITS_15.text = Language.Get("ACH_MEDKITS_15");
		ACH_MEDKITS_50.text = Language.Get("ACH_MEDKITS_50");
		ACH_MEDKITS_150.text = Language.Get("ACH_MEDKITS_150");
		ACH_MEDKITS_300.text = Language.Get("ACH_MEDKITS_300");
		ACH_AIRSTRIKES_SUBTITLE[0].text = "5 " + Language.Get("ACH_AIRSTRIKES_SUBTITLE");
		ACH_AIRSTRIKES_SUBTITLE[1].text = "15 " + Language.Get("ACH_AIRSTRIKES_SUBTITLE");
		ACH_AIRSTRIKES_SUBTITLE[2].text = "50 " + Language.Get("ACH_AIRSTRIKES_SUBTITLE");
		ACH_AIRSTRIKES_SUBTITLE[3].text = "150 " + Language.Get("ACH_AIRSTRIKES_SUBTITLE");
		ACH_AIRSTRIKES_SUBTITLE[4].text = "300 " + Language.Get("ACH_AIRSTRIKES_SUBTITLE");
		ACH_AIRSTRIKES_5.text = Language.Get("ACH_AIRSTRIKES_5");
		ACH_AIRSTRIKES_15.text = Language.Get("ACH_AIRSTRIKES_15");
		ACH_AIRSTRIKES_50.text = Language.Get("ACH_AIRSTRIKES_50");
		ACH_AIRSTRIKES_150.text = Language.Get("ACH_AIRSTRIKES_150");
		ACH_AIRSTRIKES_300.text = Language.Get("ACH_AIRSTRIKES_300");
		STATS_PLAYERLEVEL.text = Language.Get("STATS_PLAYERLEVEL");
		STATS_TOTALXP.text = Language.Get("STATS_TOTALXP");
		STATS_MISSIONSPLAYED.text = Language.Get("STATS_MISSIONSPLAYED");
		STATS_MISSIONSCOMPLETED.text = Language.Get("STATS_MISSIONSCOMPLETED");
		STATS_CURRENTMISSIONS.text = Language.Get("STATS_CURRENTMISSIONS");
		STATS_MISSIONS_LOCATION.text = Language.Get("STATS_MISSIONS_LOCATION");
		// STATS_MISSIONS_MISSION deliberately shares STATS_MISSIONSCOMPLETED with the label above,
		// so renaming that key affects both.
		STATS_MISSIONS_MISSION.text = Language.Get("STATS_MISSIONSCOMPLETED");
		STATS_MISSIONS_AIRBASE.text = Language.Get("STATS_MISSIONS_AIRBASE");
		STATS_MISSIONS_DISTRICTH.text = Language.Get("STATS_MISSIONS_DISTRICTH");
		STATS_MISSIONS_BOMBEDZONE.text = Language.Get("STATS_MISSIONS_BOMBEDZONE");
		STATS_MISSIONS_ALLEY.text = Language.Get("STATS_MISSIONS_ALLEY");
		STATS_MISSIONS_FUTURECITY.text = Language.Get("STATS_MISSIONS_FUTURECITY");
		STATS_MISSIONS_DESERTBASE.text = Language.Get("STATS_MISSIONS_DESERTBASE");
		STATS_MISSIONS_MOUNTAINOUTPOST.text = Language.Get("STATS_MISSIONS_MOUNTAINOUTPOST");
		STATS_PLAYERSTATS.text = Language.Get("STATS_PLAYERSTATS");
		STATS_KILLS.text = Language.Get("STATS_KILLS");
		// The same SUBTITLE keys as the achievement lists, here without a leading count. For
		// example, total_kills shows only the ACH_TOTALKILLS_SUBTITLE phrase, while
		// ACH_TOTALKILLS_SUBTITLE[0] shows "50 " followed by it.
		total_kills.text = Language.Get("ACH_TOTALKILLS_SUBTITLE");
		total_headshots.text = Language.Get("ACH_HEADSHOTS_SUBTITLE");
		soldier_kills.text = Language.Get("ACH_SOLDIERKILLS_SUBTITLE");
		sniper_kills.text = Language.Get("ACH_SNIPERKILLS_SUBTITLE");
		tanks_kills.text = Language.Get("ACH_TANKSDESTROYED_SUBTITLE");
		aircraft_kills.text = Language.Get("ACH_AIRCRAFTDESTROYED_SUBTITLE");
		boss_kills.text = Language.Get("ACH_BOSSKILLS_SUBTITLE");
		daily_missions_title.text = Language.Get("MAP_SIDEBAR_DAILYMISSIONS");
		DAILY_DESCRIP.text = Language.Get("DAILY_DESCRIP");
		FACEBOOK_DESCRIP.text = Language.Get("FACEBOOK_DESCRIP");
		FACEBOOK_BUTTON.text = Language.Get("FACEBOOK_BUTTON");
		FACEBOOK_THANKS.text = Language.Get("FACEBOOK_THANKS");
		// The settings title comes from a MAP_SIDEBAR key, not from a SETTINGS key.
		settings_title.text = Language.Get("MAP_SIDEBAR_SETTINGS");
		SETTINGS_MUSIC.text = Language.Get("SETTINGS_MUSIC");
		SETTINGS_VOICE.text = Language.Get("SETTINGS_VOICE");
		SETTINGS_SUBTITLES.text = Language.Get("SETTINGS_SUBTITLES");
		SETTINGS_LOGCODE.text = Language.Get("SETTINGS_LOGCODE");
		SETTINGS_IMPORTCODE.text = Language.Get("SETTINGS_IMPORTCODE");
		INGAME_PAUSEMENU_LOOKSENS.text = Language.Get("INGAME_PAUSEMENU_LOOKSENS");
		settings_language.text = Language.Get("LANGUAGE_LANGUAGE");
		LANGUAGE_LANGUAGE.text = Language.Get("LANGUAGE_LANGUAGE");
		LANGUAGE_NAME.text = Language.Get("LANGUAGE_NAME");
		// The language button shows the language's own name, read from the new language. After a
		// switch, it names the language just chosen.
		language_button.text = Language.Get("LANGUAGE_NAME");
		// exit_tryotherTop has no text line here, so only its font changes on a refresh.
		exit_tryothergames.text = Language.Get("EXIT_OTHERGAMES");
		exit_reallyexit.text = Language.Get("EXIT_REALLY");
		exit_exit.text = Language.Get("EXIT_EXIT");
		// The exit dialog's no button shares STRING_NO with the two purchase dialogs.
		exit_no.text = Language.Get("STRING_NO");
		TAPJOY_TITLE.text = Language.Get("TAPJOY_TITLE");
		TAPJOY_DESCRIP.text = Language.Get("TAPJOY_DESCRIP");
		TAPJOY_BUTTON.text = Language.Get("TAPJOY_BUTTON");
		TAPJOY_AWARD.text = Language.Get("TAPJOY_AWARD");
		TAPJOY_YOUEARNED.text = Language.Get("TAPJOY_YOUEARNED");
		MENU_GOOGLEPLUS_TITLE.text = Language.Get("MENU_GOOGLEPLUS_TITLE");
		MENU_GOOGLEPLUS_DESCRIP.text = Language.Get("MENU_GOOGLEPLUS_DESCRIP");
		MENU_GOOGLEPLUS_WEBPAGE.text = Language.Get("MENU_GOOGLEPLUS_WEBPAGE");
		MISSION_BEGIN_BUTTON.text = Language.Get("MISSION_BEGIN_BUTTON");
		MISSION_2GUNS.text = Language.Get("MISSION_2GUNS");
		// The mission screen's store and equip buttons reuse the side-menu keys, so they always
		// read the same as sidemenu_store and sidemenu_equip.
		mission_store.text = Language.Get("MAP_SIDEBAR_STORE");
		mission_equip.text = Language.Get("MAP_SIDEBAR_EQUIP");
		DAILY_BONUS.text = Language.Get("DAILY_BONUS");
		// Every day label gets the same DAILY_DAY text, with nothing appended to tell the days
		// apart.
		day1.text = Language.Get("DAILY_DAY");
		day2.text = Language.Get("DAILY_DAY");
		day3.text = Language.Get("DAILY_DAY");
		day4.text = Language.Get("DAILY_DAY");
		day5.text = Language.Get("DAILY_DAY");
		SALE_MINI.text = Language.Get("SALE_MINI");
		SALE_SALE.text = Language.Get("SALE_SALE");
		SALE_DESCRIP.text = Language.Get("SALE_DESCRIP");
		// sale_button and SALE_MINI share the SALE_MINI key, so both show identical text.
		sale_button.text = Language.Get("SALE_MINI");
		GOOGLEPLAY_CLOUDMESSAGE.text = Language.Get("GOOGLEPLAY_CLOUDMESSAGE");
		GOOGLEPLAY_CLOUDSYNC.text = Language.Get("GOOGLEPLAY_CLOUDSYNC");
		GOOGLEPLAY_SIGNIN.text = Language.Get("GOOGLEPLAY_SIGNIN");
		// CLOUDSYNC_NOTICE shares the GOOGLEPLAY_CLOUDSYNC key with the label above. It is the
		// last write of the refresh, so it is the last label to be skipped if any earlier line
		// throws.
		CLOUDSYNC_NOTICE.text = Language.Get("GOOGLEPLAY_CLOUDSYNC");
	}
	public virtual void Main()
	{
	}
}
