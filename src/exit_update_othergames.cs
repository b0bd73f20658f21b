/*
 * Sets the exit screen's title label to the localized EXIT_OTHERGAMES text when the component
 * starts and again each time it is enabled, so every reopening reads the text afresh.
 */
using System;
using UnityEngine;

[Serializable]
public class exit_update_othergames : MonoBehaviour
{
    public UILabel title_tryother;
    public UILabel center_tryother;
    public GameObject sprite_kbu;
    public UITexture texture_othergame;
    public UIFont english_font;
    public virtual void Start() => OtherGames_init();
    public virtual void OnEnable() => OtherGames_init();
    public virtual void OtherGames_init() => title_tryother.text = Language.Get("EXIT_OTHERGAMES");
}
