/*
 * Keeps the flare a constant on-screen size by scaling it with the camera's view height at the
 * flare's distance.
 */
using UnityEngine;

public class sniperflare_scale : MonoBehaviour {
	public Camera playercamera;
	public GameObject flare;
	public float distance;
	public float frustumHeight;

	// Use this for initialization
	public virtual void Start () {
	    playercamera = GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/cam_animnode/mainCam").GetComponent<Camera>();
	    flare = gameObject;
	}

	// Update is called once per frame
	public virtual void Update () {
	    distance = Vector3.Distance(playercamera.transform.position, flare.transform.position);
	    // At distance 10 with field of view 60, 2·10·tan 30° ≈ 11.5, giving a scale of about
	    // 0.115. The Vector2 makes local z scale 0.
	    frustumHeight = 2.0f * distance * Mathf.Tan(playercamera.fieldOfView * 0.5f * Mathf.Deg2Rad);
	    flare.transform.localScale=new Vector2(frustumHeight*0.01f, frustumHeight*0.01f);
	}
}
