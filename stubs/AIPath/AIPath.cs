// Stand-in for the A* Pathfinding Project's AIPath: no path search; it moves its object straight toward target on the ground plane.
using UnityEngine;

/// <summary>
/// While canMove, moves its object toward target at speed units a second, and reports the speed as
/// its CharacterController's velocity, as the real AIPath does through SimpleMove. TargetReached is
/// true within endReachedDistance of the target.
/// </summary>
public class AIPath : MonoBehaviour
{
	public Transform target;
	public float speed = 3f;
	public bool canMove = true;
	public bool canSearch = true;
	public float endReachedDistance = 0.2f;

	public bool TargetReached => target && Way().magnitude <= endReachedDistance;

	Vector3 Way()
	{
		Vector3 way = target.position - transform.position;
		way.y = 0f;
		return way;
	}

	public void Update()
	{
		Vector3 velocity = Vector3.zero;
		if (canMove && target && !TargetReached && Time.deltaTime > 0f)
		{
			Vector3 way = Way();
			float step = System.Math.Min(speed * Time.deltaTime, way.magnitude);
			velocity = way.normalized * (step / Time.deltaTime);
			transform.position = transform.position + way.normalized * step;
		}
		var controller = GetComponent<CharacterController>();
		if (controller) controller.velocity = velocity;
	}
}
