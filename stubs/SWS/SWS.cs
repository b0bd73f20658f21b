// Stand-in for Simple Waypoint System: a path's waypoints (PathManager) and the walker that moves its object along them (splineMove).
using UnityEngine;

namespace SWS
{
	/// <summary>A path: its waypoints in order.</summary>
	public class PathManager : MonoBehaviour
	{
		public Transform[] waypoints = new Transform[0];
	}

	/// <summary>
	/// Moves its object from waypoint to waypoint of the path given by SetPath, in straight lines at
	/// speed units a second, and stops at the last one. currentPoint is the last waypoint reached.
	/// </summary>
	public class splineMove : MonoBehaviour
	{
		public PathManager pathContainer;
		public float speed = 5f;
		public int currentPoint;
		int nextPoint = -1;

		public void SetPath(PathManager newPath)
		{
			pathContainer = newPath;
			currentPoint = 0;
			nextPoint = 0;
		}

		public void Update()
		{
			if (nextPoint < 0) return;
			Vector3 target = pathContainer.waypoints[nextPoint].position;
			Vector3 way = target - transform.position;
			float step = speed * Time.deltaTime;
			if (way.magnitude > step)
			{
				transform.position = transform.position + way.normalized * step;
				return;
			}
			transform.position = target;
			currentPoint = nextPoint;
			nextPoint = nextPoint + 1 < pathContainer.waypoints.Length ? nextPoint + 1 : -1;
		}
	}
}
