/*
 * Keeps this object alive across scene loads once Start has run.
 */
using UnityEngine;

public class dont_destroy : MonoBehaviour {
public virtual void Start () {
DontDestroyOnLoad(this);
}
}
