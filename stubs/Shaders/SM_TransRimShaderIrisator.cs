// Stand-in for the SM_ shader effect that drives a transparent rim shader: there is no renderer, so the two rim strengths are only kept.
using UnityEngine;

public class SM_TransRimShaderIrisator : MonoBehaviour
{
	public float topStr;
	public float botStr;
}
