/*
 * Applies the current language to the in-game interface. RefreshLanguage picks one font for the
 * active language code and assigns it to every label, then fills the labels that have a
 * translation key with text from Language.Get. Start runs it once; it is public, so it can be
 * called again after a language switch to redo fonts and texts. Every label field must be
 * assigned, because each one is used without a null check.
 */
using UnityEngine;

public class localization_ingame : MonoBehaviour {
	/// <summary>
	/// End-of-mission summary labels; most take their captions from the achievement subtitle keys.
	/// </summary>
	public UILabel buy;
	public UILabel enemy_points;
	public UILabel INGAME_MISSIONCOMPLETE;
	public UILabel INGAME_MISSIONFAILED;
	public UILabel end_location;
	public UILabel end_missiontitle;
	public UILabel end_enemykills;
	public UILabel end_soldiers;
	public UILabel end_headshots;
	public UILabel end_snipers;
	public UILabel end_aircraft;
	public UILabel end_tanks;
	public UILabel end_bosses;
	public UILabel end_xpearned;
	public UILabel end_reward;
	public UILabel end_next;
	/// <summary>
	/// Achievement panel: the title and next button get text here, while the three titles and
	/// descriptions get only the font.
	/// </summary>
	public UILabel ach_title;
	public UILabel ach1_descrip;
	public UILabel ach1_title;
	public UILabel ach2_descrip;
	public UILabel ach2_title;
	public UILabel ach3_descrip;
	public UILabel ach3_title;
	public UILabel ach_next;
	public UILabel subtitle;
	
	public UILabel revive_title;
	
	public UILabel INGAME_PAUSEMENU_TITLE;
	public UILabel INGAME_PAUSEMENU_LOOKSENS;
	public UILabel INGAME_PAUSEMENU_RESUME;
	public UILabel INGAME_PAUSEMENU_EXIT;
	public UILabel SETTINGS_MUSIC;
	public UILabel SETTINGS_VOICE;
	public UILabel SETTINGS_SUBTITLES;
	public UILabel FIELD_OF_VIEW;
	public UILabel WIDE;
	public UILabel SMALL;
	public string _;
	
	private UIFont selected_font;
	/// <summary>
	/// Candidates for selected_font, one for each language case in RefreshLanguage plus the English
	/// default.
	/// </summary>
	public UIFont english_font;
	public UIFont korean_font;
	public UIFont japanese_font;
	public UIFont russian_font;
	public UIFont thai_font;
	public UIFont chinese_font;

	public void Start()
	{

		RefreshLanguage();
	}
	
	public void RefreshLanguage()
	{
		// Korean, Japanese, Russian, Thai and Chinese get their own fonts; every other code,
		// Arabic included, falls to the English font.
		switch(Language.CurrentLanguage())
		{
			case LanguageCode.KO:
				selected_font = korean_font;
				break;
			case LanguageCode.JA:
				selected_font = japanese_font;
				break;
			case LanguageCode.RU:
				selected_font = russian_font;
				break;
			case LanguageCode.TH:
				selected_font = thai_font;
				break;
			case LanguageCode.ZH:
				selected_font = chinese_font;
				break;
			default:
				selected_font = english_font;
				break;
		}
		
		// The font goes to all 36 labels. This includes end_location, end_missiontitle, subtitle
		// and the achievement entries, whose text is left unchanged below.
		buy.font = selected_font;
		enemy_points.font = selected_font;
		INGAME_MISSIONCOMPLETE.font = selected_font;
		INGAME_MISSIONFAILED.font = selected_font;
		end_location.font = selected_font;
		end_missiontitle.font = selected_font;
		end_enemykills.font = selected_font;
		end_soldiers.font = selected_font;
		end_headshots.font = selected_font;
		end_snipers.font = selected_font;
		end_aircraft.font = selected_font;
		end_tanks.font = selected_font;
		end_bosses.font = selected_font;
		end_xpearned.font = selected_font;
		end_reward.font = selected_font;
		end_next.font = selected_font;
		ach_title.font = selected_font;
		ach1_descrip.font = selected_font;
		ach1_title.font = selected_font;
		ach2_descrip.font = selected_font;
		ach2_title.font = selected_font;
		ach3_descrip.font = selected_font;
		ach3_title.font = selected_font;
		ach_next.font = selected_font;
		subtitle.font= selected_font;
		revive_title.font= selected_font;
		
		INGAME_PAUSEMENU_TITLE.font= selected_font;
		INGAME_PAUSEMENU_LOOKSENS.font= selected_font;
		INGAME_PAUSEMENU_RESUME.font= selected_font;
		INGAME_PAUSEMENU_EXIT.font= selected_font;
		SETTINGS_MUSIC.font= selected_font;
		SETTINGS_VOICE.font= selected_font;
		SETTINGS_SUBTITLES.font= selected_font;
		FIELD_OF_VIEW.font= selected_font;
		WIDE.font= selected_font;
		SMALL.font= selected_font;
		
		// Text is looked up from whichever language is active when this runs, so switching first
		// and then calling this updates every keyed label.
		buy.text = Language.Get("STORE_BUY");
		enemy_points.text = Language.Get("INGAME_ENEMYPOINTS");
		INGAME_MISSIONCOMPLETE.text = Language.Get("INGAME_MISSIONCOMPLETE");
		INGAME_MISSIONFAILED.text = Language.Get("INGAME_MISSIONFAILED");
		// The end-screen counter captions reuse the achievement subtitle keys rather than having
		// keys of their own.
		end_enemykills.text = Language.Get("ACH_TOTALKILLS_SUBTITLE");
		end_soldiers.text = Language.Get("ACH_SOLDIERKILLS_SUBTITLE");
		end_headshots.text = Language.Get("ACH_HEADSHOTS_SUBTITLE");
		end_snipers.text = Language.Get("ACH_SNIPERKILLS_SUBTITLE");
		end_aircraft.text = Language.Get("ACH_AIRCRAFTDESTROYED_SUBTITLE");
		end_tanks.text = Language.Get("ACH_TANKSDESTROYED_SUBTITLE");
		end_bosses.text = Language.Get("ACH_BOSSKILLS_SUBTITLE");
		end_xpearned.text = Language.Get("INGAME_XPEARNED");
		end_reward.text = Language.Get("INGAME_REWARD");
		end_next.text = Language.Get("INGAME_NEXTBUTTON");
		ach_title.text = Language.Get("ACH_TITLE");
		// Shares the INGAME_NEXTBUTTON key with end_next, so both show the same caption.
		ach_next.text = Language.Get("INGAME_NEXTBUTTON");
		revive_title.text = Language.Get("INGAME_REVIVEMENU");
		
		INGAME_PAUSEMENU_TITLE.text = Language.Get("INGAME_PAUSEMENU_TITLE");
		INGAME_PAUSEMENU_LOOKSENS.text = Language.Get("INGAME_PAUSEMENU_LOOKSENS");
		INGAME_PAUSEMENU_RESUME.text = Language.Get("INGAME_PAUSEMENU_RESUME");
		INGAME_PAUSEMENU_EXIT.text = Language.Get("INGAME_PAUSEMENU_EXIT");
		SETTINGS_MUSIC.text = Language.Get("SETTINGS_MUSIC");
		SETTINGS_VOICE.text = Language.Get("SETTINGS_VOICE");
		SETTINGS_SUBTITLES.text = Language.Get("SETTINGS_SUBTITLES");
		FIELD_OF_VIEW.text = Language.Get("FIELD_OF_VIEW");
		WIDE.text = Language.Get("WIDE");
		SMALL.text = Language.Get("SMALL");

	}
}
