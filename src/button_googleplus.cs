/*
 * On click, writes a fixed value into slot 2 of Stuff.mg_bin_array, saves it, then opens an
 * external store page.
 */
using System;
using UnityEngine;
[Serializable]
public class button_googleplus : MonoBehaviour
{
    public virtual void OnClick()
    {
        Stuff.mg_bin_array[2] = 8645354;
        MasterSave_ES2.Save();
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.sylevik.enemystrike2");
    }
    public virtual void Main()
    {
    }
}
