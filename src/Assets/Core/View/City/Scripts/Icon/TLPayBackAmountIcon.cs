/*
 * City icon whose visibility follows whether activity 69 can be entered. It re-checks on activity
 * open and close events, on changes to base property 76 and on the TLPayBackAmount event.
 * Subscriptions are paired between OnEnable and OnDisable, so a disabled icon ignores these events
 * and catches up through UpdateInfo when it is enabled again. When shown, the mark lights if any
 * configured tier is both unclaimed and reached, and ShowMark reports it only while the target is
 * active.
 */
using UnityEngine;

/// <summary>
/// 限时累充活动图标
/// </summary>
public class TLPayBackAmountIcon : RewardType
{
    public GameObject nimbusMark;

    public UIGrid iconGrid;

    void OnEnable()
    {
        ActivityManager.OnEvent_ActivityOpen += PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose += PushActivityEvent;

        MainPlayer.Instance.RegBasePropertyHandler(BasePropertyChanged, new int[] { 76 });
        MainPlayer.OnEventTLPayBackAmount += UpdateInfo;

        UpdateInfo();

        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_TLPAYBACKAMOUNT_INGOT);
    }

    void OnDisable()
    {
        ActivityManager.OnEvent_ActivityOpen -= PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose -= PushActivityEvent;

        MainPlayer.Instance.UnregBasePropertyHandler(BasePropertyChanged, new int[] { 76 });
        MainPlayer.OnEventTLPayBackAmount -= UpdateInfo;
    }

    void PushActivityEvent(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
        {
            return;
        }

        // Events for every other activity are ignored.
        if (Ar.ID == 69)
        {
            UpdateInfo();
        }
    }

    void UpdateInfo()
    {
        if (ActivityManager.CheckEnterCondition(69) == ErrorCodes.NONE)
        {
            Show();
        }
        else
        {
            Hide();
        }
    }

    void BasePropertyChanged(ClientRole cr, int stateType, object oldValue)
    {
        UpdateInfo();
    }

    void Show()
    {
        Target.SetActive(true);
        // The mark is reset first so it stays lit only if the loop below finds a qualifying tier.
        nimbusMark.SetActive(false);
        TLPayBackAmountArrayConfig tl_pay_backamount = Global.config.tl_pay_backamount;

        if (tl_pay_backamount == null ||  tl_pay_backamount.config == null)
        {
            return;
        }
        for (int i = 0; i < tl_pay_backamount.config.Length; i++)
        {
            // Claim bits are one-based, so config entry 0 is checked against bit 1. Example: value
            // 300, accumulated 500 and bit 1 clear lights the mark.
            if (!MainPlayer.Instance.TLPayBackAmountList.IsSet(i + 1) && MainPlayer.Instance.TLAccumulatePayBack >= tl_pay_backamount.config[i].value)
            {
                nimbusMark.SetActive(true);
                break;
            }
        }
        iconGrid.repositionNow = true;
    }

    void Hide()
    {
        Target.SetActive(false);
        iconGrid.repositionNow = true;
    }

    void OnClick()
    {
        TLPayBackAmountUI.ShowTLPayBackAmountRecharge();
    }

    public override bool ShowMark()
    {
        return nimbusMark.activeSelf && Target.activeSelf;
    }
    
}
