/*
 * Carries the same six five-element arrays as position_list_script, created the same way in the
 * constructor, plus one extra Transform array; Main has an empty body.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

[Serializable]
public class position_list_script_inspectortest : MonoBehaviour
{
	public UnityEngine.Transform[] cover_positions;
	public UnityEngine.Transform[] open_positions;
	public UnityEngine.Transform[] cover_suppress;
	public bool[] cover_selected;
	public bool[] open_selected;
	public bool[] suppress_selected;
	/// <summary>
	/// The constructor does not create this array, so it stays null until something assigns it,
	/// such as serialized Inspector data.
	/// </summary>
	public UnityEngine.Transform[] array2d_test;
	public position_list_script_inspectortest()
	{
		cover_positions = new UnityEngine.Transform[5];
		open_positions = new UnityEngine.Transform[5];
		cover_suppress = new UnityEngine.Transform[5];
		cover_selected = new bool[5];
		open_selected = new bool[5];
		suppress_selected = new bool[5];
	}

	public virtual void Main()
	{
	}

}
