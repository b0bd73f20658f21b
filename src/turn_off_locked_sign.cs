/*
 * Each time the object is enabled, hides all four lock signs once the first value in
 * Stuff.mg_player_array reaches 49500. Below that value, the signs keep their current state.
 */
using System;
using UnityEngine;

[Serializable]
public class turn_off_locked_sign : MonoBehaviour
{
	public GameObject sign1;

	public GameObject sign2;

	public GameObject sign3;

	public GameObject sign4;

	public virtual void OnEnable()
	{
		if (Stuff.mg_player_array[0] >= 49500)
		{
			sign1.SetActiveRecursively(false);
			sign2.SetActiveRecursively(false);
			sign3.SetActiveRecursively(false);
			sign4.SetActiveRecursively(false);
		}
	}

	public virtual void Main()
	{
	}
}
