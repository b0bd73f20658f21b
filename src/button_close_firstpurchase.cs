/// <summary>
/// Moves the first-purchase panel to local y 1400 on click, the same parking position the revive
/// buttons here use, instead of deactivating it.
/// </summary>
[System.Serializable]
public class button_close_firstpurchase : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject firstpurchase_panel;

	public button_close_firstpurchase()
	{
	}

	public virtual void OnClick()
	{
		UnityEngine.Vector3 position = firstpurchase_panel.transform.localPosition;
		position.y = 1400;
		firstpurchase_panel.transform.localPosition = position;
	}

	public virtual void Main()
	{
	}
}
