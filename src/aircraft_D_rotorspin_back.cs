/*
 * Spins the object about its local x axis at 2000 degrees per second in the negative direction.
 */
using UnityEngine;

[System.Serializable]
public class aircraft_D_rotorspin_back : MonoBehaviour {
    void Update()
    {
        this.transform.Rotate(Time.deltaTime * -2000, 0, 0);
    }
}
