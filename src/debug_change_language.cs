/*
 * Each button click moves to the next language and sets the language-change flags in Stuff for
 * other UI to read. It then runs the sale display again. Update writes the current language and
 * the sale flag onto the button label every frame.
 */
using UnityEngine;

public class debug_change_language : MonoBehaviour {
    public UILabel button_text;
    public int language_amount;
	public int language_select;
	public string[] language = new string[16];
	public Sale_Control sale;
	
	public void Start()
	{
		string[] langs = Language.GetLanguages();
		for (int i = 0; i < langs.Length; i++) {
			// The array holds 16 entries, one for each language table.
			language[language_amount]= langs[i];
			language_amount ++;
		}
	}
    public void OnClick()
    {
    	// The index wraps before use, so with three languages, successive clicks pick indices 0,
    	// 1, 2, 0.
    	if (language_select >= language_amount)
    		language_select = 0;

    	
	    Language.SwitchLanguage(language[language_select]);
	    // Stores the active language as text for the label shown in Update.
	    Stuff.current_language = string.Empty + Language.CurrentLanguage();
	    language_select ++;
	    
	    Stuff.user_changed_language = true;
	    Stuff.language_has_changed = true;
	    Stuff.language_has_changed_mapicons = true;
	    Stuff.language_has_changed_equip = true;
	    Stuff.language_has_changed_missiondescrip = true;
	    Stuff.language_has_changed_dailydescrip = true;
	    
	    if(!Stuff.sale_today)
	    		sale.ShowSales();
	            else if(Stuff.sale_today)
	            	sale.NoSale();
    }
    
    public void Update()
    {
        button_text.text = "Language: " + Stuff.current_language + "\nsale_today = " + Stuff.sale_today;
	}
}
