using System;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// This component has no behaviour of its own.
/// </summary>
[Serializable]
public class buy_yes : MonoBehaviour
{
	public buy_yes()
	{
	}

	public virtual void Main()
	{
	}
}
