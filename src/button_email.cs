/*
 * Loads the scene named "Demo" when this object receives OnClick.
 */
using System;
using UnityEngine;
[Serializable]
public class button_email : MonoBehaviour
{
    public virtual void OnClick()
    {
        Application.LoadLevel("Demo");
    }
    public virtual void Main()
    {
    }
}
