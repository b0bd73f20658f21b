/*
 * Spins the object about its Y axis at rotate degrees per second.
 */
using UnityEngine;

public class rotate_object : MonoBehaviour {
public float rotate;

public virtual void Update () {
float angle=rotate*Time.deltaTime;

transform.Rotate(0, angle, 0);
}
}
