/*
 * Fills one row of recharge rewards from a SinglePayItem and handles claiming it and showing item
 * tips. UpdatePayData sets the icons, counts, amount text and claim-button state, and stores the
 * item and row index. OnGetAward checks bag space for the whole reward list, then sends a
 * SinglePayMsg built from that index. Both handlers return early until UpdatePayData has stored an
 * item.
 */
using System.Collections.Generic;
using UnityEngine;

public class SinglePayItemUI : MonoBehaviour
{

	public GameObject[] Tips;
	public UISprite[] Icons;
	public UILabel[] countLabels;
	public UIImageButton Btn_Get;
	public UILabel Amount_;

	[HideInInspector]
	public bool active_ = true;
	
	public int index_;
	
	private SinglePayItem item_;
	
	public void UpdatePayData(SinglePayItem item, bool CanGet, int index)
	{
		if (item == null || item.items == null)
		{
			return;
		}
		
		item_ = item;
		
		// Slots past the reward count are blanked, and their colliders are turned off so they
		// can't be clicked; with 2 items and 4 Tips, slots 2 and 3 are cleared.
		for (int i = item.items.Length; i < Tips.Length; ++i)
		{
			Icons[i].enabled = false;
			Tips[i].collider.enabled = false;
			countLabels[i].text = string.Empty;
		}
		
		// Icons and countLabels use the same index as Tips, so they need at least as many entries;
		// rewards beyond Tips.Length are not shown.
		for (int i = 0; i < Mathf.Min(Tips.Length, item.items.Length); ++i)
		{
			Icons[i].enabled = true;
			Tips[i].collider.enabled = true;
			
			ItemReference refItem = Global.item_mgr.GetReference(item_.items[i].id);
			Icons[i].spriteName = UIManager.GetUISprintname(refItem.IconFile);
			
			countLabels[i].text = item.items[i].count.ToString();
		}
		
		Amount_.text = string.Format(ErrorCodes.GetText(ErrorCodes.CHARGE_AWARD_NOTICE_1), item_.amount);
		
		Btn_Get.isEnabled = CanGet;
		
		// OnGetAward sends this index.
		index_ = index;
	}
	
	public void OnGetAward()
	{
		if (item_ == null || item_.items == null)
		{
			return;
		}
		
		List<ItemCheck> itemChecking = new List<ItemCheck>();
		for (int i = 0; i < item_.items.Length; ++i)
		{
			ItemCheck item;
			item = new ItemCheck();
			item.itemRef = item_.items[i].id;
			item.itemCnt = item_.items[i].count;
			itemChecking.Add(item);
		}

		// The whole reward list is checked at once, so nothing is sent unless every item fits.
		if (!MainPlayer.Instance.HasEmptyPosInBag(itemChecking))
		{
			GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_BAG_SPACE, false, 0, 40, 1.5f);
			return;
		}
		
		using (MsgPacket.SinglePayMsg msg = new MsgPacket.SinglePayMsg())
		{
			// The message index is one above the row index, so row 0 sends 1.
			msg.SetIndex(index_ + 1);
			msg.Send();
		}


	}


    void OnIconClick(GameObject obj)
    {
		if (item_ == null || item_.items == null)
		{
			return;
		}
		
        for (int i = 0; i < Tips.Length; i++)
        {
            // The clicked object is matched by reference, and its slot position selects the reward
            // entry.
            if (obj == Tips[i])
            {
				ActivitysUI.ShowItemTips( ClientItem.Create(item_.items[i].id, item_.items[i].count));
				break;
            }
        }
    }
    
}
