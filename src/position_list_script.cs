/*
 * Stores three arrays of Transform slots and three bool arrays, each created with five elements in
 * the constructor; Main has an empty body, so the component only holds this data.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

[Serializable]
public class position_list_script : MonoBehaviour
{
	public UnityEngine.Transform[] cover_positions;
	public UnityEngine.Transform[] open_positions;
	public UnityEngine.Transform[] cover_suppress;
	public bool[] cover_selected;
	public bool[] open_selected;
	public bool[] suppress_selected;
	public position_list_script()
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
