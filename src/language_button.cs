/*
 * Language button named after a language. A click switches Language to this object's name,
 * captured in Start. It also sets user_changed_language and the five language_has_changed flags in
 * Stuff for code that polls them.
 */
using System;
using UnityEngine;

[Serializable]
public class language_button : MonoBehaviour
{
    public string button_name;
    public virtual void Start() => button_name = transform.name;
    public virtual void OnClick()
    {
        Language.SwitchLanguage(button_name);
        Stuff.user_changed_language = (true);
        Stuff.language_has_changed = (true);
        Stuff.language_has_changed_mapicons = (true);
        Stuff.language_has_changed_equip = (true);
        Stuff.language_has_changed_missiondescrip = (true);
        Stuff.language_has_changed_dailydescrip = (true);
    }
}
