/*
 * Sets Stuff.exitbutton_pushed on click; Start clears it, so the flag is false until this button
 * is clicked.
 */
using UnityEngine;
[System.Serializable]
public class button_exit : MonoBehaviour
{
    public button_exit()
    {
    }

    public virtual void Start()
    {
        Stuff.exitbutton_pushed = false;
    }

    public virtual void OnClick()
    {
        Stuff.exitbutton_pushed = true;
    }

    public virtual void Main()
    {
    }
}
