/*
 * Renames this GameObject to "hello" when the component starts.
 */
using System;
using UnityEngine;

[Serializable]
public class debug_objectname : MonoBehaviour
{
    public virtual void Start() => name = "hello";
}
