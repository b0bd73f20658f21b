using UnityEngine;

/// <summary>
/// Sits on a mech's "mech_setup" child. The mech spawner names its path (path_name, under
/// "Waypoint Manager") and its slot (path_ID, freed by MechDamageReceiver); at start it sets the
/// mech walking along that path.
/// </summary>
[System.Serializable]
public class mech_control : MonoBehaviour
{
	public int path_ID;
	public string path_name;

	public void Start()
	{
		SWS.PathManager path = (SWS.PathManager)GameObject.Find("Waypoint Manager/" + path_name).GetComponent(typeof(SWS.PathManager));
		((SWS.splineMove)transform.parent.GetComponent(typeof(SWS.splineMove))).SetPath(path);
	}
}
