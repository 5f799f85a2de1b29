/*
 * Shows the single-recharge icon while that activity passes its entry check and CanGetAward holds,
 * and the nimbus follows HasGetAward. Start subscribes to activity open and close events and
 * single-pay events, then evaluates once; OnDestroy removes the subscriptions. Activity events for
 * other IDs and null references are ignored.
 */
using UnityEngine;

public class SinglePayIcon : RewardType
{
    public GameObject nimbusMark;
    public UIGrid iconGrid;

    void Start()
    {
        ActivityManager.OnEvent_ActivityOpen += PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose += PushActivityEvent;
        MainPlayer.OnEventSinglePay += UpdateInfo;
        UpdateInfo();
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_SINGLEPAY_INGOT);
    }

    void OnDestroy()
    {
        ActivityManager.OnEvent_ActivityOpen -= PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose -= PushActivityEvent;
        MainPlayer.OnEventSinglePay -= UpdateInfo;
    }

    void PushActivityEvent(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
        {
            return;
        }

        if (Ar.ID == (int)ActivityReference.TYPE.SINGLE_RECHARGE)//单笔充值
        {
            UpdateInfo();
        }
    }

    void UpdateInfo()
    {
        // Both conditions must hold; for example, an open activity with nothing claimable still
        // hides the icon.
        if (ActivityManager.CheckEnterCondition((int)ActivityReference.TYPE.SINGLE_RECHARGE) == ErrorCodes.NONE && MainPlayer.Instance.CanGetAward())
        {
            Show();
        }
        else
        {
            Hide();
        }
    }

    public void Show()
    {
        Target.SetActive(true);
        nimbusMark.SetActive(MainPlayer.Instance.HasGetAward());
        // iconGrid is used without a null check, so it must be assigned.
        iconGrid.repositionNow = true;
    }

    public void Hide()
    {
        Target.SetActive(false);
        iconGrid.repositionNow = true;
    }

    void OnClick()
    {
        SinglePayUI.ShowSingleRecharge();
    }

    public override bool ShowMark()
    {
        return nimbusMark.activeSelf && Target.activeSelf;
    }
}
