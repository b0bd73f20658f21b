/*
 * Polls a touch controller each frame for one stick and five touch zones, reading their positions,
 * durations and drag deltas into local values when they are pressed, tapped or just pressed.
 */
using UnityEngine;

[System.Serializable]
public class test : MonoBehaviour
{
	public TouchController ctrl;
	/// <summary>
	/// The walk stick and the fire zone share the value 0, but one goes to GetStick and the other
	/// to GetZone; the zones use 0 to 4.
	/// </summary>
	[System.NonSerialized]
	public static int STICK_WALK = 0;
	[System.NonSerialized]
	public static int ZONE_FIRE = 0;
	[System.NonSerialized]
	public static int ZONE_ZOOM = 1;
	[System.NonSerialized]
	public static int ZONE_RELOAD = 2;
	[System.NonSerialized]
	public static int ZONE_AIM = 3;
	[System.NonSerialized]
	public static int ZONE_PAUSE = 4;

	public void Update(){
		
		// Nothing is read until ctrl is set.
		if (ctrl != null)
		{
			// Get our Stick
			TouchStick stick = ctrl.GetStick(STICK_WALK);
			
			// Get our Zones
			TouchZone zFire = ctrl.GetZone(ZONE_FIRE);
			TouchZone zZoom = ctrl.GetZone(ZONE_ZOOM);
			TouchZone zReload = ctrl.GetZone(ZONE_RELOAD);
			TouchZone zAim = ctrl.GetZone(ZONE_AIM);
			TouchZone zPause = ctrl.GetZone(ZONE_PAUSE);
			
			// Stick Useage:
			
			if (stick.Pressed()) {
				Vector2 stickPos = stick.GetVec();
				float amount = stick.GetTilt();
				float angle = stick.GetAngle();
				
				TouchStick.StickDir digiDir = stick.GetDigitalDir(true);
				Vector3 v3 = stick.GetVec3d(false, 0.0f);
			}
			
			
			// The fire and aim zones are read on every frame they are held; zoom, reload and pause
			// are read only on the frame a press starts.
			if (zFire.UniPressed())
			{
				float multitapDuration = zFire.GetMultiTouchDuration();
				Vector2 multitapPos = zFire.GetMultiPos();
				Vector2 multitapDrag = zFire.GetMultiDragDelta();
				Vector2 multitapDragNorm = zFire.GetMultiDragDelta(true);
				
				
			}
			
			if (zZoom.JustUniPressed() )
			{
				Vector2 startPos = zZoom.GetUniStartPos(TouchCoordSys.SCREEN_PX);
			}		
			
			// The zoom zone also reports single taps, while the aim zone reports double taps.
			if (zZoom.JustTapped()) {
				Vector2 tap = zZoom.GetTapPos();	
			}

			if (zReload.JustUniPressed() )
			{
				Vector2 startPos = zReload.GetUniStartPos(TouchCoordSys.SCREEN_PX);
			}
			
			if (zAim.UniPressed())
			{
				float multitapDuration = zAim.GetMultiTouchDuration();
				Vector2 multitapPos = zAim.GetMultiPos();
				Vector2 multitapDrag = zAim.GetMultiDragDelta();
				Vector2 multitapDragNorm = zAim.GetMultiDragDelta(true);
				
				
			}
			if (zAim.JustDoubleTapped()) {
				Vector2 tap = zAim.GetTapPos();	
			}
			
			if (zPause.JustUniPressed() )
			{
				Vector2 startPos = zPause.GetUniStartPos(TouchCoordSys.SCREEN_PX);	// this value is in screen pixels
			}
		}
	}
}
