/*
 * Sets both cameras' field of view from screen width in inches: below 3.7 gives 35, 3.7 to under
 * 5.2 gives 40, otherwise 45. A dpi of 100 or less, including an unknown 0, gives 45.
 */
using UnityEngine;

public class tutorial_fov : MonoBehaviour {
	public Camera weapon_cam;
	public Camera main_cam;
	public float fov;

	public virtual void Start () {
		if (Screen.dpi<=100) {
			fov=45;
		} else if (Screen.width/Screen.dpi<3.7f) {
			fov=35;
		} else if (Screen.width/Screen.dpi>=3.7f && Screen.width/Screen.dpi<5.2f) {
			fov=40;
		} else {
			fov=45;
		}
		
		weapon_cam.fieldOfView=fov;
		main_cam.fieldOfView=fov;
	}
}
