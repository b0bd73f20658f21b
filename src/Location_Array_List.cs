/// <summary>
/// Empty MonoBehaviour; attached to an object it does nothing.
/// </summary>
[System.Serializable]
public class Location_Array_list : UnityEngine.MonoBehaviour
{
}
