/*
 * Each frame, switches between a stand icon and a crouch icon by the height of
 * Player/controlfreakA: local y above 1 shows stand, and 1 or below shows crouch.
 */
using UnityEngine;
[System.Serializable]
public class button_crouch_icon : MonoBehaviour
{
	public UnityEngine.GameObject player;

	public UnityEngine.GameObject crouch;

	public UnityEngine.GameObject stand;

	public button_crouch_icon()
	{
	}

	public virtual void Start()
	{
		player = UnityEngine.GameObject.Find("Player/controlfreakA");
	}

	public virtual void Update()
	{
		if (!(player.transform.localPosition.y <= 1))
		{
			stand.SetActive(true);
			crouch.SetActive(false);
		}
		else
		{
			stand.SetActive(false);
			crouch.SetActive(true);
		}
	}

	public virtual void Main()
	{
	}
}
