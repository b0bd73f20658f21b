using UnityEngine;

/// <summary>
/// A gun's ammunition: the rounds loaded (ammoLeft) and the spare rounds carried (clips). The gun
/// in hand shows them on the ammo label as "ammoLeft/clips".
/// </summary>
[System.Serializable]
public class GunScript : MonoBehaviour
{
	public int clips;
	public float ammoLeft;
	public UILabel ammo_label;

	public virtual void Start()
	{
		ammo_label = GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_reload/Label_ammo").GetComponent(typeof(UILabel)) as UILabel;
	}

	public virtual void Update()
	{
		ammo_label.text = ammoLeft + "/" + clips;
	}
}
