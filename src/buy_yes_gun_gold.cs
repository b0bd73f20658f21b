using System;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// This is the yes button of the gold confirmation. On start it finds its label only if none was
/// assigned.
/// </summary>
[Serializable]
public class buy_yes_gun_gold : MonoBehaviour
{
	public GameObject buy_screen;

	public UILabel buy_screen_text;

	public UILabel buy_screen_price;

	private int count;

	public int memory;

	public int upgrade_level;

	public int tech_inventory_slot;

	public buy_yes_gun_gold()
	{
		// The tech inventory slot defaults to 1 until the Inspector overrides it.
		tech_inventory_slot = 1;
	}

	public virtual void Start()
	{
		if (!(UnityEngine.Object)(object)buy_screen_text)
		{
			buy_screen_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation_gold/Label_text").GetComponent(typeof(UILabel)) as UILabel;
		}
	}

	public virtual void Main()
	{
	}
}
