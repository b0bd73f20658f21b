using System.Collections;
using UnityEngine;

/// <summary>
/// The player's weapons, on "Weapon Camera": the equipped guns (objects named "gun" and their item
/// id, under GunMotion), the one in hand, and the field of view set in the pause menu. It answers
/// the messages sent to the player: Freeze and UnFreeze, the bomb run's field of view, HitEffect.
/// </summary>
[System.Serializable]
public class PlayerWeapons : MonoBehaviour
{
	public GameObject[] weapons = new GameObject[0];
	public int selectedWeapon;
	public float fov;
	public float bomb_fov = 65;
	public float hit_time = 0.2f;
	public GameObject controlfreak;
	public UISprite hit_marker;

	/// <summary>At death and when a mission fails: the guns and the touch controls stop.</summary>
	public virtual void Freeze()
	{
		SetGoing(false);
	}

	/// <summary>At a revive and at a level's start: the guns and the touch controls go again.</summary>
	public virtual void UnFreeze()
	{
		SetGoing(true);
	}

	/// <summary>
	/// The equipped guns run or stop, and the touch controls ("Control_Freak") show or hide; they
	/// are found while shown and kept here to be shown again.
	/// </summary>
	public virtual void SetGoing(bool going)
	{
		for (int i = 0; i < weapons.Length; i++)
			(weapons[i].GetComponent(typeof(GunScript)) as GunScript).enabled = going;
		if (controlfreak == null)
			controlfreak = GameObject.Find("Control_Freak");
		controlfreak.SetActive(going);
	}

	/// <summary>A bomb run or missile strike widens the view to take in the blasts.</summary>
	public virtual void bombStartFOV()
	{
		SetFOV(bomb_fov);
	}

	/// <summary>After a strike, and when the pause menu sets fov: the cameras take fov.</summary>
	public virtual void bombEndFOV()
	{
		SetFOV(fov);
	}

	public virtual void SetFOV(float view)
	{
		gameObject.camera.fieldOfView = view;
		transform.Find("cam_animnode/mainCam").gameObject.camera.fieldOfView = view;
	}

	/// <summary>A shot with the hit flag hit an enemy: the hit marker shows for hit_time seconds.</summary>
	public virtual IEnumerator HitEffect()
	{
		if (hit_marker == null)
			hit_marker = GameObject.Find("NGUI_root/Camera/Anchor/Panel/hit_marker").GetComponent(typeof(UISprite)) as UISprite;
		hit_marker.enabled = true;
		yield return new WaitForSeconds(hit_time);
		hit_marker.enabled = false;
	}
}
