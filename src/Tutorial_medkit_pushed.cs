/*
 * On click, sets medkit_pushed on the Tutorial object's Tutorial_Control, sets the label to 0,
 * dims the sprite and plays the attached audio.
 */
using UnityEngine;

[System.Serializable]
public class Tutorial_medkit_pushed : MonoBehaviour {
	public Tutorial_Control tutorial;
	public UILabel label;
	public UISprite sprite;

	public virtual void Start () {
		tutorial = UnityEngine.GameObject.Find("Tutorial").GetComponent(typeof(Tutorial_Control)) as Tutorial_Control;
	}

	public virtual void OnClick () {
		tutorial.medkit_pushed = true;
		label.text = "0";
		sprite.color = new UnityEngine.Color32(0, 0, 0, 150);
		audio.Play();
	}
}
