/*
 * Spins the object about its local z axis at 2000 degrees per second, independent of frame rate.
 */
using UnityEngine;

[System.Serializable]
public class aircraft_D_rotorspin : MonoBehaviour {
    void Update()
    {
        this.transform.Rotate(0, 0, Time.deltaTime * 2000);
    }
}
