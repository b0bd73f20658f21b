// Stand-in for Control Freak's touch controller: a device, so its sticks and zones only answer the touch state the host sets on them.
using System;
using UnityEngine;

public enum TouchCoordSys
{
	SCREEN_PX,
	SCREEN_NORMALIZED,
}

public class TouchController : MonoBehaviour
{
	public TouchStick[] sticks = new TouchStick[0];
	public TouchZone[] touchZones = new TouchZone[0];

	public TouchStick GetStick(int id) => sticks[id];

	public TouchZone GetZone(int id) => touchZones[id];
}

/// <summary>A virtual stick: vec is its tilt, -1 to 1 on each axis, y up.</summary>
public class TouchStick
{
	public enum StickDir
	{
		NEUTRAL, U, UR, R, DR, D, DL, L, UL,
	}

	public bool pressed;
	public Vector2 vec;

	public bool Pressed() => pressed;

	public Vector2 GetVec() => vec;

	public float GetTilt() => Math.Min(1f, (float)Math.Sqrt(vec.x * vec.x + vec.y * vec.y));

	/// <summary>Degrees clockwise from up, 0 to 360.</summary>
	public float GetAngle()
	{
		float a = (float)(Math.Atan2(vec.x, vec.y) * 180.0 / Math.PI);
		return a < 0f ? a + 360f : a;
	}

	/// <summary>NEUTRAL under half tilt; else the nearest of eight directions, or of four (U, R, D, L) when eightWay is false.</summary>
	public StickDir GetDigitalDir(bool eightWay)
	{
		if (GetTilt() < 0.5f) return StickDir.NEUTRAL;
		if (eightWay) return (StickDir)(1 + (int)Math.Round(GetAngle() / 45f) % 8);
		return (StickDir)(1 + 2 * ((int)Math.Round(GetAngle() / 90f) % 4));
	}

	/// <summary>The tilt on the ground plane (x, 0, y), turned by angle degrees about up, normalized if asked.</summary>
	public Vector3 GetVec3d(bool normalize, float angle)
	{
		var v = Quaternion.Euler(0f, angle, 0f) * new Vector3(vec.x, 0f, vec.y);
		return normalize ? v.normalized : v;
	}
}

/// <summary>A touch zone: the host sets where a finger pressed, where it is, and the tap events of this frame.</summary>
public class TouchZone
{
	public bool pressed, justPressed, justTapped, justDoubleTapped;
	public Vector2 startPos, pos, dragDelta, tapPos;
	public float pressTime;

	public bool UniPressed() => pressed;

	public bool JustUniPressed() => justPressed;

	public bool JustTapped() => justTapped;

	public bool JustDoubleTapped() => justDoubleTapped;

	public Vector2 GetTapPos() => tapPos;

	public Vector2 GetUniStartPos(TouchCoordSys coords) =>
		coords == TouchCoordSys.SCREEN_PX ? startPos : new Vector2(startPos.x / Screen.width, startPos.y / Screen.height);

	public Vector2 GetMultiPos() => pos;

	public float GetMultiTouchDuration() => pressed ? Time.time - pressTime : 0f;

	/// <summary>The drag since the last frame, in pixels or, normalized, in screen heights.</summary>
	public Vector2 GetMultiDragDelta(bool normalized = false) => normalized ? dragDelta / Screen.height : dragDelta;
}
