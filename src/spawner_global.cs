/*
 * Awake keeps this GameObject alive across scene loads; nothing here sets the ready flag.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

[Serializable]
public class spawner_global : MonoBehaviour
{
	public bool ready;
	public virtual void Awake()
	{
		UnityEngine.Object.DontDestroyOnLoad(transform.gameObject);
	}

	public virtual void Main()
	{
	}

}
