/*
 * On click, resumes play by calling UnPause on the button_pause found at a fixed NGUI path,
 * skipping that button's pause toggle.
 */
using UnityEngine;
[System.Serializable]
public class button_pause_resume : MonoBehaviour
{
	public button_pause pausebutton;

	public button_pause_resume()
	{
	}

	public virtual void Awake()
	{
		pausebutton = GameObject
			.Find("NGUI_root/Camera/Anchor/Panel/Button_pause")
			.GetComponent(typeof(button_pause)) as button_pause;
	}

	public virtual void OnClick()
	{
		pausebutton.UnPause();
	}

	public virtual void Main()
	{
	}
}
