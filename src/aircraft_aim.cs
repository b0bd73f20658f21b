/*
 * Once ready_to_fire is true, this eases the object's facing toward target each frame; Start
 * clears the flag and falls back to a fixed scene path when target is unassigned.
 */
using UnityEngine;

[System.Serializable]
public class aircraft_aim : MonoBehaviour
{
    public bool ready_to_fire = false;
    public float damping;
    public GameObject target = null;

    void Start()
    {
        ready_to_fire = false;
        if (target == null)
            target = GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/heart");
    }

    void Update()
    {
        if (ready_to_fire)
        {
            Quaternion rotation = Quaternion.LookRotation(target.transform.position - transform.position, Vector3.up);
            // Higher damping turns faster, and a damping of 0 stops the turn.
            transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
        }
    }
}
