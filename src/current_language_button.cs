/*
 * Shows the language panel by moving it to (0, -35, -20); language_panel_close hides it by moving
 * it to x -1600.
 */
using System;
using UnityEngine;

[Serializable]
public class current_language_button : MonoBehaviour
{
    public GameObject language_panel;
    public virtual void Awake()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void OnClick() => language_panel.transform.localPosition = new Vector3(0, -35, -20);
}
