// Stand-in for the touch-input kit under "Manager/InputManager": input items with their id and state, and the touch buttons' screen rectangles.
using UnityEngine;

/// <summary>An input the game reads by its id ("Fire1", "Reload"...); an empty id does nothing. down: held; got: taken this press.</summary>
public class InputItem : MonoBehaviour
{
	public string id = "";
	public bool down;
	public bool got;
}

/// <summary>A button drawn at position (screen pixels, top left) with its dimensions.</summary>
public class TouchButton : InputItem
{
	public Vector2 dimensions;
	public Vector2 position;
}

/// <summary>The weapon switch: two halves of one size, at pos1 (previous) and pos2 (next).</summary>
public class SelectTouch : InputItem
{
	public Vector2 dimensions;
	public Vector2 pos1;
	public Vector2 pos2;
}

/// <summary>A drag axis (look left-right or up-down).</summary>
public class Drag : InputItem
{
}
