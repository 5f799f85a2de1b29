/*
 * Shows one tier of a consume reward: its description, award icons for as many awards as there are
 * ThingItem slots, and which of two status objects is active. SetItem must run before OnRcvGift,
 * which checks that every configured award fits in the bag and then asks MainPlayer to claim the
 * tier identified by itemIndex and specifyAmount.
 */
using UnityEngine;
using System.Collections.Generic;

public class ConsumeRewardItem : MonoBehaviour {

    public UILabel awardDesc ;

    public List<ThingItem> items ;

    //当前这个物品是否已经可以领取
    public GameObject canReceiveObj ;
    public GameObject receivedObj ;

    public UILabel receivedBtnLabel ;

    private ItemsConfig[] itemsConfigs;

    private int itemIndex ;
    private int specifyAmount = -1 ;

	// Use this for initialization
	void Awake () {
        receivedBtnLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_RECEIVE);
	}

    public void SetItem(int index,TLCostAmountConfig config)
    {
        itemIndex = index ;
        // Kept together with the index, because both identify this tier when its status is queried
        // and when it is claimed.
        specifyAmount = config.value;
        awardDesc.text = config.tip;
        itemsConfigs = config.award ;

        // Stops at the shorter of the award list and the slot list; an award with no item
        // reference leaves its slot untouched.
        for (int i = 0; i < itemsConfigs.Length && i < items.Count; i++)
        {
            ItemReference itemRef = Global.item_mgr.GetReference(itemsConfigs[i].id);
            if (null != itemRef)
            {
                items[i].SetItemInfor(itemRef,itemsConfigs[i].count,true,false);
            }
        }

        ChargeAwardStatus status = MainPlayer.Instance.GetConsumeAwardStatus(itemIndex,specifyAmount);
        SetAwardStatus(status);
    }

    //根据领取的情况设置显示
    public void SetAwardStatus(ChargeAwardStatus status)
    {
        // Not having spent enough hides both objects; any status not listed here leaves them as
        // they were.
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
                break;
        }

    }

    public void OnRcvGift()
    {
        //检查空间
        List<ItemCheck> checks = new List<ItemCheck>();
        // Every configured award is checked, including any beyond the displayed slots, before the
        // claim is requested.
        for (int i = 0; i < itemsConfigs.Length; i++)
        {
            ItemCheck check = new ItemCheck();

            check.itemRef = itemsConfigs[i].id;
            check.itemCnt = itemsConfigs[i].count;
            checks.Add(check);
        }
        if (!MainPlayer.Instance.HasEmptyPosInBag(checks))
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_BAG_SPACE, false, 0, 40, 1.5f);
            return;
        }
        MainPlayer.Instance.RcvConsumeAward(itemIndex,specifyAmount);
    }
}
