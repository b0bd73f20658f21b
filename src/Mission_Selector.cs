/// <summary>
/// Empty MonoBehaviour; attached to an object it does nothing.
/// </summary>
[System.Serializable]
public class Mission_Selector : UnityEngine.MonoBehaviour
{
}
