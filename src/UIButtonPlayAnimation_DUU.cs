using UnityEngine;

/// <summary>
/// The game's copy of NGUI's play-animation button: a click plays the target animation.
/// button_addmoney points target at the store panel to return to.
/// </summary>
public class UIButtonPlayAnimation_DUU : MonoBehaviour {
public Animation target;

public virtual void OnClick(){
	if (target) target.Play();
}
}
