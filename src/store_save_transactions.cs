/*
 * Calls MasterSave_ES2.Save whenever the attached object is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class store_save_transactions : MonoBehaviour
{
	public virtual void OnClick()
	{
		MasterSave_ES2.Save();
	}
}
