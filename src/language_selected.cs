/*
 * Shows the current language's name on the attached label, written in that language's own script,
 * with a font that can draw it. Awake takes the label from the same GameObject, and Start
 * schedules DisplayLanguage to run over and over, so the label follows a language change without
 * other code calling it. Each run checks the two-letter code against a fixed list. A code not in
 * the list leaves the font and text as they were.
 */
using System;
using UnityEngine;

[Serializable]
public class language_selected : MonoBehaviour
{
    public UILabel label;

    public UIFont english_font;

    public UIFont korean_font;

    public UIFont japanese_font;

    public UIFont russian_font;

    public UIFont thai_font;

    public UIFont chinese_font;

    public UIFont arabic_font;

    public language_selected()
    {
    }

    /// <summary>
    /// The UILabel must be on this same GameObject, because DisplayLanguage writes to label without
    /// a null check.
    /// </summary>
    public virtual void Awake() =>
        label = GetComponent(typeof(UILabel)) as UILabel;

    /// <summary>
    /// The first call comes after 0.3 s and then every 0.5 s. The method is found by its name
    /// string, so renaming DisplayLanguage stops the updates.
    /// </summary>
    public virtual void Start() =>
        InvokeRepeating("DisplayLanguage", 0.3f, 0.5f);

    public virtual void DisplayLanguage()
    {
        // Appending to an empty string turns the returned code into text, so the checks below are
        // plain string comparisons.
        string language_code = string.Empty + Language.CurrentLanguage();
        if (language_code == "AR")
        {
            label.font = arabic_font;
            // Arabic is the only case whose name comes from the localized "LANGUAGE_NAME" entry
            // rather than a fixed string.
            label.text = Language.Get("LANGUAGE_NAME");
        }
        else if (language_code == "DE")
        {
            // This case and ES, FR, ID, IT, MS, PT, TL and TR all use english_font.
            label.font = english_font;
            label.text = "Deutsch";
        }
        else if (language_code == "EN")
        {
            label.font = english_font;
            label.text = "English";
        }
        else if (language_code == "ES")
        {
            label.font = english_font;
            label.text = "Español";
        }
        else if (language_code == "FR")
        {
            label.font = english_font;
            label.text = "Français";
        }
        else if (language_code == "ID")
        {
            label.font = english_font;
            label.text = "Bahasa Indonesia";
        }
        else if (language_code == "IT")
        {
            label.font = english_font;
            label.text = "Italiano";
        }
        else if (language_code == "JA")
        {
            label.font = japanese_font;
            label.text = "日本語";
        }
        else if (language_code == "KO")
        {
            label.font = korean_font;
            label.text = "한국어";
        }
        else if (language_code == "MS")
        {
            label.font = english_font;
            label.text = "Malay";
        }
        else if (language_code == "PT")
        {
            label.font = english_font;
            label.text = "Português";
        }
        else if (language_code == "RU")
        {
            label.font = russian_font;
            label.text = "Русский";
        }
        else if (language_code == "TH")
        {
            label.font = thai_font;
            label.text = "ไทย";
        }
        else if (language_code == "TL")
        {
            label.font = english_font;
            label.text = "Filipino";
        }
        else if (language_code == "TR")
        {
            label.font = english_font;
            label.text = "Türkçe";
        }
        else if (language_code == "ZH")
        {
            label.font = chinese_font;
            label.text = "中文繁體";
        }
    }

    public virtual void Main()
    {
    }
}
