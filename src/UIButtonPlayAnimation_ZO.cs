using UnityEngine;

/// <summary>
/// The game's copy of NGUI's play-animation button: a click plays the target animation.
/// current_button_store_LevelUp points target at the store of the shown item.
/// </summary>
public class UIButtonPlayAnimation_ZO : MonoBehaviour {
public Animation target;

public virtual void OnClick(){
	if (target) target.Play();
}
}
