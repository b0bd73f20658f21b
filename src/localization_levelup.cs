/*
 * Localizes the level-up panel. RefreshLanguage chooses a font for the active language and applies
 * it to all four labels. It then sets the title, unlock heading and next button text, while the
 * level label gets only the font.
 */
using UnityEngine;

public class localization_levelup : MonoBehaviour {
	public UILabel title;
	public UILabel level;
	public UILabel unlocked_items;
	public UILabel next;
	
	public string _;
	
	private UIFont selected_font;
	public UIFont english_font;
	public UIFont korean_font;
	public UIFont japanese_font;
	public UIFont russian_font;
	public UIFont thai_font;
	public UIFont chinese_font;
	public UIFont arabic_font;

	public void Start()
	{

		RefreshLanguage();
	}
	
	public void RefreshLanguage()
	{
		// Unlike the in-game version, Arabic has its own font here; any other unlisted code uses
		// the English one.
		switch(Language.CurrentLanguage()){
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
			case LanguageCode.AR:
				selected_font = arabic_font;
				break;
			default:
				selected_font = english_font;
				break;
		}
		
		title.font = selected_font;
		level.font = selected_font;
		unlocked_items.font = selected_font;
		next.font= selected_font;
		
		title.text = Language.Get("LEVELUP_TITLE");
		unlocked_items.text = Language.Get("LEVELUP_UNLOCK");
		next.text = Language.Get("INGAME_NEXTBUTTON");
	}
}
