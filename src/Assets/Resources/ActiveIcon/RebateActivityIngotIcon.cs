/*
 * Shares one icon between two activities, consume-ingot award and recharge award N1, and the
 * consume activity takes precedence. Property, activity open and close, and award events all rerun
 * UpdateState, which looks up both activity references. If consume is open, visibility depends
 * only on HasConsumeIngot; recharge is consulted only when consume is not open. Show lights the
 * nimbus when either activity has an award ready. OnClick opens the UI of whichever activity is
 * open, again checking consume first.
 */
using UnityEngine;

public class RebateActivityIngotIcon : RewardType
{
    public GameObject nimbusMark;
    public UIGrid iconGrid;

    void Awake()
    {
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_REBATE_INGOT);

        MainPlayer.Instance.RegBasePropertyHandler(OnBasePropertyChanged, (int)RoleAttribute.ROLEATTR_CONSUME_INGOT_AWARD);
        ActivityManager.OnEvent_ActivityOpen += PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose += PushActivityEvent;
        ActivityData.OnEventConsumeIngotAward += OnEventConsumeIngotAward;
        // Both award events share one handler because each just reruns UpdateState.
        ActivityData.OnEventRechargeAwardN1 += OnEventConsumeIngotAward;
    }

    void Start()
    {
        UpdateState();
    }

    void OnDestroy()
    {
        MainPlayer.Instance.UnregBasePropertyHandler(OnBasePropertyChanged, (int)RoleAttribute.ROLEATTR_CONSUME_INGOT_AWARD);
        ActivityManager.OnEvent_ActivityOpen -= PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose -= PushActivityEvent;
        ActivityData.OnEventConsumeIngotAward -= OnEventConsumeIngotAward;
        ActivityData.OnEventRechargeAwardN1 -= OnEventConsumeIngotAward;
    }

    void PushActivityEvent(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
        {
            return;
        }

        if (Ar.ID == (int)ActivityReference.TYPE.CONSUME_INGOT_AWARD || Ar.ID == (int)ActivityReference.TYPE.RECHARGE_AWARD_N1)
        {
            UpdateState();
        }
    }

    void OnBasePropertyChanged(ClientRole role, int type, object value)
    {
        switch ((RoleAttribute)type)
        {
            case RoleAttribute.ROLEATTR_CONSUME_INGOT_AWARD:
            case RoleAttribute.ROLEATTR_RECHARGE_AWARD_N1:
                UpdateState();
                break;
        }
    }

    void OnEventConsumeIngotAward()
    {
        UpdateState();
    }

    void UpdateState()
    {
        ActivityReference consume = Global.activity_mgr.GetReference((int)ActivityReference.TYPE.CONSUME_INGOT_AWARD);
        ActivityReference recharge = Global.activity_mgr.GetReference((int)ActivityReference.TYPE.RECHARGE_AWARD_N1);
        // An open consume activity with nothing to show falls through to Hide without checking
        // recharge, because the else-if is skipped. For example, consume open with HasConsumeIngot
        // false hides the icon even when recharge is open.
        if (consume != null && consume.IsOpen)
        {
            bool has = ActivityData.Instance.HasConsumeIngot();
            if (has)
            {
                Show();
                return;
            }
        }
        else if (recharge != null && recharge.IsOpen)
        {
            bool has = ActivityData.Instance.HasRechargeN1();
            if (has)
            {
                Show();
                return;
            }
        }
        Hide();
    }

    void Show()
    {
        bool hasConsumeAward = ActivityData.Instance.HasConsumeIngotAward();
        bool hasRechargeAward = ActivityData.Instance.HasRechargeAwardN1();
        // The nimbus checks both award sources, whichever activity made the icon visible.
        nimbusMark.SetActive(hasConsumeAward || hasRechargeAward);
        Target.SetActive(true);
        // iconGrid is used without a null check, so it must be assigned.
        iconGrid.repositionNow = true;
    }

    void Hide()
    {
        Target.SetActive(false);
        iconGrid.repositionNow = true;
    }

    void OnClick()
    {
        // If neither activity is open, the click does nothing.
        ActivityReference ar = null;
        ar = Global.activity_mgr.GetReference((int)ActivityReference.TYPE.CONSUME_INGOT_AWARD);
        if (ar != null && ar.IsOpen)
        {
            ConsumeIngotUI.OpenUI();
            return;
        }

        ar = Global.activity_mgr.GetReference((int)ActivityReference.TYPE.RECHARGE_AWARD_N1);
        if (ar != null && ar.IsOpen)
        {
            RechargeAwardN1View.OpenUI();
            return;
        }

    }

    public override bool ShowMark()
    {
        return nimbusMark.activeSelf && Target.activeSelf;
    }
}
