/*
 * Revives the player directly on click, with no video option. It moves the revive panel to local y
 * 1400, broadcasts UnFreeze to Player and restores health. It then plays the Null clip on the main
 * camera and clears dead and Stuff.revive_menu, using objects that Start finds by path.
 */
using UnityEngine;
[System.Serializable]
public class button_revive_yes_OLD : MonoBehaviour
{
	public UnityEngine.GameObject panel_revive;

	public UnityEngine.GameObject player_death;

	public PlayerHealth playerhealth;

	public DeathEffects player_death_script;

	public button_revive_yes_OLD()
	{
	}

	public virtual void Start()
	{
		player_death = UnityEngine.GameObject
			.Find("Player/controlfreakA/controlfreakB/Weapon Camera/cam_animnode/mainCam");
		playerhealth = UnityEngine.GameObject.Find("Player").GetComponent(typeof(PlayerHealth)) as PlayerHealth;
		player_death_script = UnityEngine.GameObject
			.Find("Player/controlfreakA/controlfreakB/Weapon Camera/cam_animnode/mainCam")
			.GetComponent(typeof(DeathEffects)) as DeathEffects;
	}

	public virtual void OnClick()
	{
		Vector3 position = panel_revive.transform.localPosition;
		position.y = 1400;
		panel_revive.transform.localPosition = position;
		GameObject.Find("Player").BroadcastMessage("UnFreeze");
		playerhealth.Revive();
		player_death.animation.Play("Null");
		player_death_script.dead = false;
		Stuff.revive_menu = false;
	}

	public virtual void Main()
	{
	}
}
