/*
 * On start, sets the object's x scale to 5 and keeps y and z as they were.
 */
using System;
using UnityEngine;

[Serializable]
public class loadbar_scale : MonoBehaviour
{
    public loadbar_scale()
    {
    }

    public virtual void Start()
    {
        Vector3 scale;
        scale = transform.localScale;
        scale.x = 5;
        transform.localScale = scale;
    }

    public virtual void Main()
    {
    }
}
