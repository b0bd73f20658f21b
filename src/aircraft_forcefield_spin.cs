/*
 * Spins the object about its local z axis at 720 degrees per second, two full turns each second.
 */
using UnityEngine;

[System.Serializable]
public class aircraft_forcefield_spin : MonoBehaviour {

    void Update()
    {
        this.transform.Rotate(0, 0, Time.deltaTime * 720);
    }
}
