using UnityEngine;
using System;

/// <summary>
/// A soldier's body hit points. The soldier's control script sets them at start and watches them;
/// a shot takes its damage off them.
/// </summary>
[System.Serializable]
public class EnemyDamageReceiver : MonoBehaviour
{
	public float hitPoints = 100f;

	//Take damage from other scripts. hit[0] is the damage, hit[1] whether the player's hit effect is shown, which the head receiver does.
	public void ApplyDamage (object[] hit){
		hitPoints -= Convert.ToSingle(hit[0]);
	}
}
