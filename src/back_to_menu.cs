/*
 * Empty MonoBehaviour with only a constructor and no behavior.
 */
using System;
using UnityEngine;
[Serializable]
public class back_to_menu : MonoBehaviour
{
	public back_to_menu()
	{
	}
}
