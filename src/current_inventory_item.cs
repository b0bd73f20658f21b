/*
 * Records this object's name as the selected inventory item, sets the selected flag, and logs the
 * name to the Unity console.
 */
using System;
using System.Diagnostics;
using UnityEngine;

[Serializable]
public class current_inventory_item : MonoBehaviour
{
	public current_inventory_item()
	{
	}

	public virtual void OnClick()
	{
		Stuff.inventory_item = name;
		Stuff.inventory_item_selected = true;
		UnityEngine.Debug.Log("inventory_item clicked: " + name);
	}

	public virtual void Main()
	{
	}
}
