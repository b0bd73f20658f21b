/*
 * On click, calls Application.Quit and then opens a fixed store page URL.
 */
using UnityEngine;
[System.Serializable]
public class button_other_game : MonoBehaviour
{
	public button_other_game()
	{
	}

	public virtual void OnClick()
	{
		Application.Quit();
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.sylevik.zombieobjective");
	}

	public virtual void Main()
	{
	}
}
