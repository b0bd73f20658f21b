/*
 * Unity component holding one public boolean, serialized and shown in the Inspector.
 */
using UnityEngine;

[System.Serializable]
public class in_shadow : MonoBehaviour
{
    public bool xt;

    public in_shadow()
    {
    }
}
