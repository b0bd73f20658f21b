using UnityEngine;

/// <summary>
/// Random helpers on the engine's Random.
/// </summary>
public class RandFuncs
{
	/// <summary>
	/// Shuffles the array in place (Fisher-Yates): each order is equally likely.
	/// </summary>
	public static void Shuffle(int[] array)
	{
		for (var i = array.Length - 1; i > 0; i--)
		{
			var j = Random.Range(0, i + 1);
			var temp = array[i];
			array[i] = array[j];
			array[j] = temp;
		}
	}
}
