/*
 * Polls five times a second and plays either a shrink or a grow animation on this icon, toggling
 * its label and optional padlock. The icon grows only when the button panel sits at local x -650
 * and the cloud sync notice is hidden. icon_on prevents either animation from repeating.
 */
using UnityEngine;

public class hide_mapicons : MonoBehaviour {
	
	public GameObject icon;
	public GameObject button_panel;
	public bool icon_on;
	public GameObject label;
	public GameObject blocker_padlock;
	public GameObject cloudsync_button;
	
	
	public virtual void Awake (  ) {
		icon = gameObject;
		// GameObject.Find by path only finds active objects, so both must exist when Awake runs.
		button_panel = GameObject.Find( "UI_Root/Camera/Anchor/Window_Root/Panel_buttons" );
		cloudsync_button = GameObject.Find( "UI_Root/Camera/Anchor/Window_Root/Panel_top_bar/Button_cloudsync_notice" );
	}
	
	public virtual void Start (  ) {
		InvokeRepeating( "FreqInvoke", 0, 0.2f );
	}
	
	public virtual void PlayReverse (  ) {
		icon.animation.Play( "icon_shrink" );
		label.SetActive( false );
		// The (bool) cast uses Unity's object test, which skips a padlock that is null or
		// destroyed.
		if ( (bool)blocker_padlock ) {
			blocker_padlock.SetActive( false );
		}
	}
	
	public virtual void PlayForward (  ) {
		icon.animation.Play( "icon_grow" );
		label.SetActive( true );
		if ( (bool)blocker_padlock ) {
			blocker_padlock.SetActive( true );
		}
	}
	
	public virtual void FreqInvoke (  ) {
		if ( icon.activeSelf ) {
			// An icon scaled exactly to 0.01 counts as shrunk, which clears icon_on so the grow
			// branch can fire again.
			if ( icon.transform.localScale.x == 0.01f ) {
				icon_on = false;
			}
		}
		if ( button_panel.transform.localPosition.x != -650 && icon_on == true ) {
			icon_on = false;
			PlayReverse();
		}
		if ( button_panel.transform.localPosition.x == -650 && icon_on == false && !cloudsync_button.activeSelf ) {
			icon_on = true;
			PlayForward();
		}
	}
	
	public virtual void Main (  ) {
	}
	
}
