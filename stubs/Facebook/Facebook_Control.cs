// Stand-in for the Facebook sign-in on the "Facebook_Control" object: it receives StartFacebook, and no sign-in happens.
using UnityEngine;

public class Facebook_Control : MonoBehaviour
{
	public void StartFacebook()
	{
	}
}
