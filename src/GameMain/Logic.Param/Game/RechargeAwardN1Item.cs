/*
 * Shows one tiered recharge award row from a TLPayAmountConfig. SetItem labels the button, shows
 * the tip, fills the item slots, and asks ActivityData for the status of this index and amount;
 * SetAwardStatus maps that status to marker visibility. Nothing is claimed here: OnRcvGift opens
 * RechargeAwardN1SelectView with the row's items and index.
 */
using System.Collections.Generic;
using UnityEngine;

public class RechargeAwardN1Item : MonoBehaviour
{
    public UILabel awardDesc;
    public List<ThingItem> items;
    public GameObject canReceiveObj;
    public GameObject receivedObj;
    public UILabel lblSure;

    private ItemsConfig[] itemsConfigs;
    private int itemIndex;
    /// <summary>
    /// Stays -1 until SetItem runs.
    /// </summary>
    private int specifyAmount = -1;

    public void SetItem(int index, TLPayAmountConfig config)
    {
        lblSure.text = ErrorCodes.GetText(ErrorCodes.COMMON_RECEIVE);
        this.itemIndex = index;
        specifyAmount = config.value;
        awardDesc.text = config.tip;
        itemsConfigs = config.award;
        int tCount = items.Count;
        int tActive = itemsConfigs.Length;
        // Every slot is written, so a reused row keeps no leftovers; for example, with 4 slots and
        // 2 configured items, slots 2 and 3 are cleared, as is any slot whose id has no reference.
        for (int tIdx = 0; tIdx < tCount; ++tIdx)
        {
            if (tIdx < tActive)
            {
                ItemReference itemRef = Global.item_mgr.GetReference(itemsConfigs[tIdx].id);
                if (itemRef != null)
                {
                    items[tIdx].SetItemInfor(itemRef, itemsConfigs[tIdx].count);
                }
                else
                {
                    items[tIdx].Clear();
                }
            }
            else
            {
                items[tIdx].Clear();
            }
        }

        ChargeAwardStatus tStatus = ActivityData.Instance.GetRechargeAwardStatusN1(itemIndex, specifyAmount);
        SetAwardStatus(tStatus);
    }

    public void SetAwardStatus(ChargeAwardStatus status)
    {
        switch (status)
        {
            case ChargeAwardStatus.NOT_CHARGE_ENOUGH:
                canReceiveObj.SetActive(false);
                receivedObj.SetActive(false);
                break;
            case ChargeAwardStatus.CAN_RECEIVE:
                canReceiveObj.SetActive(true);
                receivedObj.SetActive(false);
                break;
            case ChargeAwardStatus.RECEIVED:
                canReceiveObj.SetActive(false);
                receivedObj.SetActive(true);
                // Unlike ChargeRewardItem, a received row stays visible and shows its received
                // marker.
                break;
        }
    }

    //action
    public void OnRcvGift()
    {
        RechargeAwardN1SelectView.OpenUI(itemsConfigs, itemIndex);
    }

}
