/*
 * Fades a label or a sliced sprite each frame according to its world Y position. The element is
 * opaque between -0.7 and 0.4, fades through a band above and a band below that range, and is
 * fully transparent at or beyond 0.8 and -0.85. The is_label field chooses which component Awake
 * fetches and which one Update fades.
 */
using UnityEngine;

public class equipmenu_alpha_fix : MonoBehaviour {
	
	public float world_position_y;
	public GameObject thisobject;
	public UISlicedSprite slicedsprite;
	public UILabel label;
	public bool is_label;
	
	
	/// <summary>
	/// is_label must be set before Awake runs, because the matching component is fetched only here.
	/// </summary>
	public virtual void Awake (  ) {
		thisobject = gameObject;
		if ( is_label == true ) {
			label = GetComponent(typeof(UILabel)) as UILabel;
		}
		else {
			slicedsprite = GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
		}
	}
	
	public virtual void Update (  ) {
		world_position_y = transform.position.y;
		if ( is_label == true ) {
			// Upper band: alpha = -10*(y/4)+1.75. For example, y 0.6 gives 0.25.
			if ( world_position_y > ( 0.4f ) && world_position_y < ( 0.8f ) ) {
				Color lc_temp;
				lc_temp = label.color;
				lc_temp.a = ( -10 * (( ( world_position_y ) / ( 4 ) )) ) + 1.75f;
				label.color = lc_temp;
			}
			// Lower band: alpha = 10*(y/1.5)+5.66. This gives about 0.99 at -0.7, about 0.49 at
			// -0.775 and about 0 at -0.85.
			if ( world_position_y > ( -0.85f ) && world_position_y < ( -0.7f ) ) {
				Color lc_temp1;
				lc_temp1 = label.color;
				lc_temp1.a = ( 10 * (( ( world_position_y ) / ( 1.5f ) )) ) + 5.66f;
				label.color = lc_temp1;
			}
			if ( world_position_y <= ( 0.4f ) && world_position_y >= ( -0.7f ) ) {
				Color lc_temp2;
				lc_temp2 = label.color;
				lc_temp2.a = 1;
				label.color = lc_temp2;
			}
			// The four ranges never overlap and together cover every Y value, so exactly one alpha
			// write happens per frame. The boundary values 0.8 and -0.85 fall here.
			if ( world_position_y >= ( 0.8f ) || world_position_y <= ( -0.85f ) ) {
				Color lc_temp3;
				lc_temp3 = label.color;
				lc_temp3.a = 0;
				label.color = lc_temp3;
			}
		}
		else {
			// Uses the same bands and formulas as the label branch, applied to the sprite.
			if ( world_position_y > ( 0.4f ) && world_position_y < ( 0.8f ) ) {
				Color lc_temp4;
				lc_temp4 = slicedsprite.color;
				lc_temp4.a = ( -10 * (( ( world_position_y ) / ( 4 ) )) ) + 1.75f;
				slicedsprite.color = lc_temp4;
			}
			if ( world_position_y > ( -0.85f ) && world_position_y < ( -0.7f ) ) {
				Color lc_temp5;
				lc_temp5 = slicedsprite.color;
				lc_temp5.a = ( 10 * (( ( world_position_y ) / ( 1.5f ) )) ) + 5.66f;
				slicedsprite.color = lc_temp5;
			}
			if ( world_position_y <= ( 0.4f ) && world_position_y >= ( -0.7f ) ) {
				Color lc_temp6;
				lc_temp6 = slicedsprite.color;
				lc_temp6.a = 1;
				slicedsprite.color = lc_temp6;
			}
			if ( world_position_y >= ( 0.8f ) || world_position_y <= ( -0.85f ) ) {
				Color lc_temp7;
				lc_temp7 = slicedsprite.color;
				lc_temp7.a = 0;
				slicedsprite.color = lc_temp7;
			}
		}
	}
	
	public virtual void Main (  ) {
	}
	
}
