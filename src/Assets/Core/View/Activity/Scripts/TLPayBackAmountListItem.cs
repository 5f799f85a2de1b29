/*
 * One row of a reward list. SetItemInfo stores the row's index and threshold, fills its labels and
 * picks the button sprite by comparing the player's accumulated amount with that threshold.
 * OnGetAward hides the row, re-lays out the list and sends a claim message carrying the index.
 */
using UnityEngine;

/// <summary>
/// 限时累充抚恤
/// </summary>

public class TLPayBackAmountListItem : MonoBehaviour
{

    public UILabel labelReward;
    public UISprite spriteReward;

    public UILabel labelValue;
    public UILabel labelAmount;

    const string btn_up = "btn1_up";
    const string btn_unable = "btn1_unable";
    const string btn_down = "btn1_down";

    /// <summary>
    /// index is what the claim message sends; value is the threshold that both SetItemBtn and
    /// OnGetAward compare against.
    /// </summary>
    private int index;
    private int value;

    void BtnUp()
    {
        spriteReward.spriteName = btn_up;
    }

    void BtnUnable()
    {
        spriteReward.spriteName = btn_unable;
    }



    public void SetItemBtn()
    {
        if (MainPlayer.Instance.TLAccumulatePayBack >= value)
        {
            BtnUp();
        }
        else
        {
            BtnUnable();
        }
    }

    public void SetItemInfo(TLPayBackAmountConfig info, int itemindex)
    {
        if (info == null)
        {
            return;
        }

        index = itemindex;

        labelValue.text = ErrorCodes.GetTextFormat(ErrorCodes.TLPAY_BACK_AMOUNT_LIST_ITEM_LABEL, info.value);
        labelAmount.text = info.amount.ToString();
        // Must be set before SetItemBtn below, which reads it. With value 500 and 600 accumulated,
        // the up sprite is chosen.
        value = info.value;

        SetItemBtn();
    }

    void OnGetAward()
    {
        // Below the threshold a click does nothing, so the row stays visible and no message is
        // sent.
        if (MainPlayer.Instance.TLAccumulatePayBack >= value)
        {
            gameObject.SetActive(false);
            TLPayBackAmountUI.RepositionList();
            using (MsgPacket.TlPayBackMsg msg = new MsgPacket.TlPayBackMsg())
            {
                msg.SetIndex(index);
                msg.Send();
            }
        }
    }

}
