using UnityEngine;

/// <summary>
/// Holds per-start settings as plain fields. The three toggles are stored as ints. Start loads the
/// saved player once, as the program starts.
/// </summary>
[System.Serializable]
public class load_files_gamestart : MonoBehaviour
{
	public string current_date;
	public int autofire_on_INT;
	public int buttons180_INT;
	public int autobuyammo_INT;

	public virtual void Start()
	{
		MasterSave_ES2.Load();
	}
}
