/*
 * Checking approaching_soldiers raises the shared enemy-approaching flag once, then clears itself.
 */
using UnityEngine;

[System.Serializable]
public class Radio_debug : MonoBehaviour {

	public bool approaching_soldiers;
 

	public virtual void Update () {
	
		if (approaching_soldiers) {
			
			Stuff.enemy_approaching = true;
			approaching_soldiers = false;		
		}
	}

}
