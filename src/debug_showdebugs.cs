/*
 * Each click toggles debugs_node active or inactive, and debugs_on mirrors its current state.
 */
using UnityEngine;

public class debug_showdebugs : MonoBehaviour {
	
	public GameObject debugs_node;
	public bool debugs_on;
	
	
	public virtual void OnClick (  ) {
		if ( debugs_on == false ) {
			debugs_on = true;
			debugs_node.SetActive( true );
		}
		else {
			debugs_on = false;
			debugs_node.SetActive( false );
		}
	}
	
	public virtual void Main (  ) {
	}
	
}
