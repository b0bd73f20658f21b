/*
 * Shows the aircraft's current hit points in this object's GUIText each frame. Start looks the
 * aircraft up once by its hierarchy path.
 */
using System;
using UnityEngine;

[Serializable]
public class debug_aircrafthealth : MonoBehaviour
{
    public AircraftDamageReceiver aircraft_health;

    public virtual void Start()
    {
        aircraft_health = GameObject.Find("aircraft_idle/aircraft/spaceship_aim/ES_SpaceShip").GetComponent(typeof(AircraftDamageReceiver)) as AircraftDamageReceiver;
    }

    public virtual void Update()
    {
        // Adding the number to an empty string turns it into the displayed text.
        guiText.text = string.Empty + aircraft_health.hitPoints;
    }

    public virtual void Main()
    {
    }
}
