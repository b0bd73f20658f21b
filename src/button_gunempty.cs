/*
 * Finds the ammo label under the reload button at Start. On click, it plays this object's
 * AudioSource only when that label reads exactly 0/0 or 0.
 */
using UnityEngine;
[System.Serializable]
public class button_gunempty : MonoBehaviour
{
	public UILabel ammo_label;

	public button_gunempty()
	{
	}

	public virtual void Start()
	{
		ammo_label = GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_reload/Label_ammo")
			.GetComponent(typeof(UILabel)) as UILabel;
	}

	public virtual void OnClick()
	{
		if (ammo_label.text == "0/0" ||
		    ammo_label.text == "0")
		{
			audio.Play();
		}
	}

	public virtual void Main()
	{
	}
}
