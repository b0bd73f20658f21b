// Stand-in for Control Freak's demo first-person character script: it holds the look sensitivity the pause menu sets.
using UnityEngine;

public class DemoFppCharaJS : MonoBehaviour
{
	public float aimSensitivity = 1f;
}
