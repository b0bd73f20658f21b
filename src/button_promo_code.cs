/*
 * Promo-code button that has a code_label field and an OnClick with an empty body.
 */
using UnityEngine;
[System.Serializable]
public class button_promo_code : MonoBehaviour
{
	public UILabel code_label;

	public button_promo_code()
	{
	}

	public virtual void OnClick()
	{
	}

	public virtual void Main()
	{
	}
}
