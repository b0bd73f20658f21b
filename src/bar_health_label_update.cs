/*
 * Takes the UILabel on its own object at Start and overwrites its text with a fixed string every
 * frame.
 */
using UnityEngine;
[System.Serializable]
public class bar_health_label_update : MonoBehaviour
{
	public UILabel label;

	public bar_health_label_update()
	{
	}

	public virtual void Start()
	{
		label = GetComponent(typeof(UILabel)) as UILabel;
	}

	public virtual void Update()
	{
		label.text = "hello";
	}

	public virtual void Main()
	{
	}
}
