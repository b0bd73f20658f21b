/*
 * On click, sets firebutton_pushed on the Tutorial_Control found in Start on the object named
 * Tutorial.
 */
using UnityEngine;

[System.Serializable]
public class Tutorial_firebutton_pushed : MonoBehaviour {
	public Tutorial_Control tutorial;

	public virtual void Start () {
		tutorial = UnityEngine.GameObject.Find("Tutorial").GetComponent(typeof(Tutorial_Control)) as Tutorial_Control;
	}

	public virtual void OnClick () {
		tutorial.firebutton_pushed = true;
	}
}
