/*
 * Fills one row of the soul equipment list from a bag item. It also sends an equip or unequip
 * request for the soul currently selected in SoulUI, chosen by the isequiped flag given to
 * setInfo.
 */
using Engine;
using UnityEngine;

public class SoulEquipItem : MonoBehaviour
{
    public UIBagItem ItemInfo;
    public UILabel TypeLabel;
    public UILabel NameLabel;
    public UILabel Levellabel;
    public UILabel OperateLabel;

    private bool IsEquiped = false;

    public void setInfo(ClientItem item, int bagindex,bool isequiped = false)
    {
        if (item == null)
        {
            return;
        }
        IsEquiped = isequiped;
        ItemInfo.SetItemInfo(0, false, item, bagindex);
        ItemInfo.UnSelect();
        NameLabel.text = ItemInfo.CurItemInfo_.reference.Name;
        Levellabel.text = "Lv " + ItemInfo.CurItemInfo_.stars;
        int key = SoulEquipProxy.GetEquipToSoul(item.refid);
        // A result of -1 gets the blue SOUL_EQUIP_ALL text; any other value is looked up as a soul
        // id and its name shown in cyan.
        if (key == -1)
        {
            TypeLabel.color = Color.blue;
            TypeLabel.text = ErrorCodes.GetText(ErrorCodes.SOUL_EQUIP_ALL);
        }
        else
        {
            SoulReference soulref = Global.soul_mgr.GetReference(key);
            if (soulref == null)
            {
                // An unknown soul id returns here, after IsEquiped is set but before OperateLabel
                // is updated.
                return;
            }
            TypeLabel.color = new Color(0f, 0.929411769f, 0.917647064f);
            TypeLabel.text = soulref.Name + ErrorCodes.GetText(ErrorCodes.SOUL_EQUIP_SPECAIL);
        }

        if (!IsEquiped)
        {
            OperateLabel.text = ErrorCodes.GetText(ErrorCodes.ITEM_EQUIP_TIP);
        }
        else
        {
            OperateLabel.text = ErrorCodes.GetText(ErrorCodes.MAGIC_WEAPON_PUTOFF);
        }
    }

    public void OnOperate()
    {
        if(IsEquiped)
        {
           // Both requests use the bag index stored by SetItemInfo, not the item id.
           MainPlayer.Instance.SendSoulUnEquipItem(SoulUI.instance_.CurrentSoulindex, ItemInfo.BagIndex_);
        }
        else
        {
           MainPlayer.Instance.SendSoulEquipItem(SoulUI.instance_.CurrentSoulindex, ItemInfo.BagIndex_);
        }
    }
}
