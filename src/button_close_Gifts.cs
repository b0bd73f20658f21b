/*
 * Hides the assigned gift panel when the attached NGUI widget is clicked.
 */
using UnityEngine;

public class button_close_Gifts : MonoBehaviour {

	public GameObject gift_panel;
	void OnClick () 
	{
		gift_panel.SetActive(false);
	}
}
