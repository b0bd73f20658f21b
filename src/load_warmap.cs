/*
 * Waits two seconds of game time, then loads the title_screen scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class load_warmap : MonoBehaviour
{
public IEnumerator Start () {
yield return new WaitForSeconds(2);
		Application.LoadLevel("title_screen");
}
}
