/*
 * OpenUI stores the award list in static fields before showing the window, so OnEnable can read it
 * when the view activates. Slot i shows entry i, and slots past the end of the list are cleared;
 * all slots are cleared when no list was given.
 */
using UnityEngine;

/// <summary>
/// 限时充值N选1: 从档位的奖励里选一个领取
/// </summary>
public class RechargeAwardN1SelectView : MonoBehaviour
{
    public RechargeAwardN1SelectItem[] items;

    static ItemsConfig[] itemsConfigs_ = null;
    static int awardIndex_ = 0;

    public static void OpenUI(ItemsConfig[] itemsConfigs, int index)
    {
        itemsConfigs_ = itemsConfigs;
        awardIndex_ = index;
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.RECHARGE_AWARD_SELECT_UI);
    }

    void OnEnable()
    {
        for (int i = 0; i < items.Length; i++)
        {
            if (itemsConfigs_ != null && i < itemsConfigs_.Length)
            {
                items[i].SetItem(Global.item_mgr.GetReference(itemsConfigs_[i].id), itemsConfigs_[i].count);
            }
            else
            {
                items[i].SetItem(null, 0);
            }
        }
    }
}
