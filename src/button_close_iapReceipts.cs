/*
 * Closes the first-purchase panel by moving it to local y 1400, keeping x and z, then asks the
 * receipt script to turn off its packs.
 */
using System;
using UnityEngine;
[Serializable]
public class button_close_iapReceipts : MonoBehaviour
{
    public GameObject firstpurchase_panel;
    public show_IAPpack_receipt receipt_script;
    public virtual void OnClick()
    {
        Vector3 position = this.firstpurchase_panel.transform.localPosition;
        position.y = 1400;
        this.firstpurchase_panel.transform.localPosition = position;
        this.receipt_script.TurnOffPacks();
    }
    public virtual void Main()
    {
    }
}
