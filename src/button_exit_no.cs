/*
 * On click, sets only the shared flag Stuff.exit_menu_off to true.
 */
using UnityEngine;
[System.Serializable]
public class button_exit_no : MonoBehaviour
{
	public button_exit_no()
	{
	}

	public virtual void OnClick()
	{
		Stuff.exit_menu_off = true;
	}

	public virtual void Main()
	{
	}
}
