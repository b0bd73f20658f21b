using System;
using UnityEngine;

[Serializable]
public class localization_titlescreen : MonoBehaviour
{
	public UILabel copyright;

	public UILabel loading;

	public UILabel UPDATE_REQUIRED;

	public UILabel PLEASE_UPDATE;

	public string _;

	private UIFont selected_font;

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

	public virtual void RefreshLanguage()
	{
		// No Arabic font is handled here, so Arabic text uses the English font on this screen.
		var languageCode = Language.CurrentLanguage();
		if (languageCode == LanguageCode.KO)
		{
			selected_font = korean_font;
		}
		else if (languageCode == LanguageCode.JA)
		{
			selected_font = japanese_font;
		}
		else if (languageCode == LanguageCode.RU)
		{
			selected_font = russian_font;
		}
		else if (languageCode == LanguageCode.TH)
		{
			selected_font = thai_font;
		}
		else if (languageCode == LanguageCode.ZH)
		{
			selected_font = chinese_font;
		}
		else
		{
			selected_font = english_font;
		}
		copyright.font = selected_font;
		loading.font = selected_font;
		// The update labels get their font and text even while they are hidden, so they are ready
		// whenever the title screen shows them.
		UPDATE_REQUIRED.font = selected_font;
		PLEASE_UPDATE.font = selected_font;
		copyright.text = Language.Get("LOAD_SCREEN_COPYRIGHT");
		loading.text = Language.Get("LOAD_SCREEN_LOADING");
		UPDATE_REQUIRED.text = Language.Get("UPDATE_REQUIRED");
		PLEASE_UPDATE.text = Language.Get("PLEASE_UPDATE");
	}

	public void Main()
	{
	}
}
