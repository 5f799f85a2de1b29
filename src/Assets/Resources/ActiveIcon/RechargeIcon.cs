/*
 * Shows the recharge-award icon when the world is in its normal state and HasReceiveChargeAward
 * holds, and lights the nimbus when HasChargeAward is true. Start sets the label, subscribes to
 * the recharge-award property and event, and evaluates once. OnDestroy unsubscribes. Clicking
 * opens the recharge award view.
 */
using UnityEngine;

public class RechargeIcon : RewardType
{
    public GameObject nimbusMark;
    public UIGrid iconGrid;

    void Start()
    {
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_RECHARGE);
        MainPlayer.Instance.RegBasePropertyHandler(OnBasePropertyChanged, (int)RoleAttribute.ROLEATTR_RECHARGE_AWARD_RESULT);
        MainPlayer.OnEventRecChargeAward += OnEventRecChargeAward;
        UpdateInfo();
    }

    void OnDestroy()
    {
        MainPlayer.Instance.UnregBasePropertyHandler(OnBasePropertyChanged, (int)RoleAttribute.ROLEATTR_RECHARGE_AWARD_RESULT);
        MainPlayer.OnEventRecChargeAward -= OnEventRecChargeAward;
    }

    void OnClick()
    {
        RechargeView.OpenRechargeAward();
    }

    void OnBasePropertyChanged(ClientRole role, int type, object value)
    {
        switch ((RoleAttribute)type)
        {
            case RoleAttribute.ROLEATTR_RECHARGE_AWARD_RESULT:
                UpdateInfo();
                break;
        }
    }

    void OnEventRecChargeAward()
    {
        UpdateInfo();
    }

    void UpdateInfo()
    {
        // Outside the normal world state, the icon is hidden whatever the award state is.
        if (!World.IsNormal())
        {
            Hide();
            return;
        }
        if (MainPlayer.Instance.HasReceiveChargeAward())
        {
            Show();
        }
        else
        {
            Hide();
        }
    }

    void Show()
    {
        // Recomputed on every Show, so the nimbus goes off once no award is left to claim.
        nimbusMark.SetActive(MainPlayer.Instance.HasChargeAward());
        Target.SetActive(true);
        iconGrid.repositionNow = true;
    }

    void Hide()
    {
        Target.SetActive(false);
        iconGrid.repositionNow = true;
    }

    public override bool ShowMark()
    {
        return nimbusMark.activeSelf && Target.activeSelf;
    }
}
