/*
 * On click, deactivates the buy screen together with all of its children.
 */
using UnityEngine;
[System.Serializable]
public class buy_no : MonoBehaviour
{
	public UnityEngine.GameObject buy_screen;

	public buy_no()
	{
	}

	public virtual void OnClick()
	{
		buy_screen.SetActiveRecursively(false);
	}

	public virtual void Main()
	{
	}
}
