/*
 * Shows one selectable reward item; a null reference blanks the name and disables the receive
 * button, otherwise the name is shown and the button is enabled.
 */
using UnityEngine;

public class RechargeAwardN1SelectItem : MonoBehaviour
{
    public UIImageButton btnRcv;
    public UILabel lblItemName;
    public ThingItem item;

    public void SetItem(ItemReference ir, int count)
    {
        item.SetItemInfor(ir, count);
        if(ir != null)
        {
            lblItemName.text = ir.Name;
            btnRcv.isEnabled = true;
        }
        else
        {
            lblItemName.text = " ";
            btnRcv.isEnabled = false;
        }
    }
}
