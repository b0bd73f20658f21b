// Stand-in for EleckTek's pause controller: it holds the pause protocol's state.
using UnityEngine;

namespace EleckTek
{
	public class PauseController : MonoBehaviour
	{
		public bool paused;

		public void ActivatePauseProtocol() => paused = true;

		public void DeactivatePauseProtocol() => paused = false;
	}
}
