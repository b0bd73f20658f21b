/*
 * Declines a revive: on click it moves the revive panel to local y 1400 and sets mission_failed on
 * the main camera's DeathEffects, which Start finds by path.
 */
using UnityEngine;
[System.Serializable]
public class button_revive_no : MonoBehaviour
{
	public UnityEngine.GameObject panel_revive;

	public DeathEffects player_death;

	public button_revive_no()
	{
	}

	public virtual void Start()
	{
		player_death = GameObject
			.Find("Player/controlfreakA/controlfreakB/Weapon Camera/cam_animnode/mainCam")
			.GetComponent(typeof(DeathEffects)) as DeathEffects;
	}

	public virtual void OnClick()
	{
		Vector3 position = panel_revive.transform.localPosition;
		position.y = 1400;
		panel_revive.transform.localPosition = position;
		player_death.mission_failed = true;
	}

	public virtual void Main()
	{
	}
}
