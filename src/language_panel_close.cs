/*
 * Hides the language panel by moving it to x -1600. Then it stores the current language in
 * Stuff.current_language and in PlayerPrefs under current_language.
 */
using System;
using UnityEngine;

[Serializable]
public class language_panel_close : MonoBehaviour
{
    public GameObject language_panel;
    public virtual void OnClick()
    {
        language_panel.transform.localPosition = new Vector3(-1600, -35, -20);
        Stuff.current_language = string.Empty + Language.CurrentLanguage();
        PlayerPrefs.SetString("current_language", Stuff.current_language);
    }
}
