/*
 * Shows one charge-threshold reward row. SetItem fills the text and item slots from a
 * PayAwardConfig, remembers its amount, and asks MainPlayer for the award's status; SetAwardStatus
 * turns that status into which marker object is visible. OnEnable checks the status again each
 * time the row is shown, and it and OnDisable keep a static counter shared by every row. OnRcvGift
 * checks bag space for all configured items before it claims the award and notifies parent
 * objects.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChargeRewardItem : MonoBehaviour {
    public UILabel awardDesc;
    public List<ThingItem> items;
    public GameObject canReceiveObj;
    public GameObject receivedObj;

    private ItemsConfig[] itemsConfigs;
    /// <summary>
    /// Shared by all instances: it rises in OnEnable and falls in OnDisable, so it tracks how many
    /// rows are currently enabled.
    /// </summary>
    private static int itemCount = 0;
    /// <summary>
    /// Stays -1 until SetItem runs, so an OnEnable that comes before SetItem asks for the status of
    /// amount -1.
    /// </summary>
    private int specifyAmount = -1;

    public void SetItem(PayAwardConfig config) {
        specifyAmount = config.amount;
        awardDesc.text = string.Format(ErrorCodes.GetText(ErrorCodes.CHARGE_AWARD_NOTICE), config.amount);
        itemsConfigs = config.items;
        // Stops at the shorter of the config list and the slot list; surplus slots, and slots
        // whose id has no reference, keep what they showed before.
        for (int tIdx = 0; tIdx < itemsConfigs.Length && tIdx < items.Count; ++tIdx) {
            ItemReference itemRef = Global.item_mgr.GetReference(itemsConfigs[tIdx].id);
            if (itemRef != null) {
                items[tIdx].SetItemInfor(itemRef, itemsConfigs[tIdx].count);
            }
        }
        ChargeAwardStatus tStatus = MainPlayer.Instance.GetChargeAwardStatus(specifyAmount);
        SetAwardStatus(tStatus);
    }

    static public int GetItemCount() {
        return itemCount;
    }

    public void OnEnable() {
        itemCount++;
        ChargeAwardStatus tStatus = MainPlayer.Instance.GetChargeAwardStatus(specifyAmount);
        SetAwardStatus(tStatus);
    }

    public void OnDisable() {
        itemCount--;
    }

    public void SetAwardStatus(ChargeAwardStatus status) {
        switch (status) {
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
                // A claimed row hides itself, which also triggers OnDisable and lowers itemCount.
                this.gameObject.SetActive(false);
                break;
        }
    }

    //action
    public void OnRcvGift() {
        List<ItemCheck> tItemRequst = new List<ItemCheck>();
        for (int tIdx = 0; tIdx < itemsConfigs.Length; ++tIdx) {
            ItemCheck tItem;
            tItem = new ItemCheck();
            tItem.itemRef = itemsConfigs[tIdx].id;
            tItem.itemCnt = itemsConfigs[tIdx].count;
            tItemRequst.Add(tItem);
        }
        // If the bag can't hold everything, the claim stops with a prompt and the status is left
        // unchanged.
        if (!MainPlayer.Instance.HasEmptyPosInBag(tItemRequst)) {
            GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_BAG_SPACE, false, 0, 40, 1.5f);
            return;
        }
        MainPlayer.Instance.RcvSpecifyAward(specifyAmount);
        // The row is marked received right after the claim call, which hides it.
        SetAwardStatus(ChargeAwardStatus.RECEIVED);
        // DontRequireReceiver keeps this from raising an error when no parent handles
        // OnReceivedAward.
        SendMessageUpwards("OnReceivedAward", SendMessageOptions.DontRequireReceiver);
    }
}
