/*
 * Component with empty Start and Update, so attaching it changes no behavior.
 */
using System;
using UnityEngine;

[Serializable]
public class current_mission_map : MonoBehaviour
{
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
}
