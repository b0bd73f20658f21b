using System;
using UnityEngine;

/// <summary>
/// Sets the bar's x scale to 5 at start, so the bar always begins from the same width.
/// </summary>
[Serializable]
public class loadbar_scale : MonoBehaviour
{
    public loadbar_scale()
    {
    }

    public virtual void Start()
    {
        int new_x;
        Vector3 scale;
        new_x = 5;
        scale = transform.localScale;
        float assigned_x;
        scale.x = assigned_x = new_x;
        Vector3 assigned_scale;
        transform.localScale = assigned_scale = scale;
    }

    public virtual void Main()
    {
    }
}
