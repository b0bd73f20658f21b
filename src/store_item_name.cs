/*
 * Attaches one item name string to a game object.
 */
using System;
using UnityEngine;

[Serializable]
public class store_item_name : MonoBehaviour
{
	public string item_name;
}
