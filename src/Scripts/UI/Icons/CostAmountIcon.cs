/*
 * 差额领取铃铛玩法.
 * */
using UnityEngine;
using Logic;

/// <summary>
/// Bell icon shown while the cost-amount activity's enter condition passes; its nimbus lights once
/// the player's accumulated cost reaches the first configured award item's amount.
/// </summary>
public class CostAmountIcon : RewardType
{
    public GameObject nimbusMark;

    public UIGrid iconGrid;

    /// <summary>
    /// Holds the first entry of the cost-amount award list. Start needs that list to hold at least
    /// one item, and this item's amount is the nimbus threshold.
    /// </summary>
    private CostAmountItem ci;

    #region mono callback

    void Start()
    {
        ActivityManager.OnEvent_ActivityOpen += PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose += PushActivityEvent;
        MainPlayer.Instance.RegBasePropertyHandler(BasePropertyChanged, (int)ClientRole.property_index.TLAccumulateCost);

        // This must be set before UpdateInfo runs, because Show reads ci.amount.
        ci = Global.config.cost_amount_award.items[0];

        UpdateInfo();

        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_COST_AMOUNT_CASH);
    }

    void OnDestroy()
    {
        ActivityManager.OnEvent_ActivityOpen -= PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose -= PushActivityEvent;
        MainPlayer.Instance.UnregBasePropertyHandler(BasePropertyChanged, (int)ClientRole.property_index.TLAccumulateCost);
    }

    #endregion

    #region call back

    /// <summary>
    /// Fires only for TLAccumulateCost changes, because Start registers this handler for that one
    /// property index.
    /// </summary>
    void BasePropertyChanged(ClientRole cr, int stateType, object oldValue)
    {
        UpdateInfo();
    }

    void PushActivityEvent(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
            return;

        if (Ar.ID == ActivityConfigReact.ACTIVITY_COSTAMOUNT_AWARD_ID)
            UpdateInfo();
    }

    #endregion

    #region pulic method

    private void UpdateInfo()
    {
        if (ActivityManager.CheckEnterCondition(ActivityConfigReact.ACTIVITY_COSTAMOUNT_AWARD_ID) == ErrorCodes.NONE)
            Show();
        else
            Hide();
    }

    public void Show()
    {
        Target.SetActive(true);
        // Example: with amount 1000, an accumulated cost of 1200 turns the nimbus on, while 999
        // leaves it off.
        nimbusMark.SetActive(MainPlayer.Instance.TLAccumulateCost >= ci.amount);
        iconGrid.repositionNow = true;
    }

    public void Hide()
    {
        Target.SetActive(false);
        iconGrid.repositionNow = true;
    }

    #endregion

    #region private method

    void OnClick()
    {
        CostAmountUI.OpenCostAmountUI();
    }

    #endregion

    #region overrides
    /// <summary>
    /// Reports a mark only when the nimbus and the icon are both active, so a hidden icon never
    /// reports one.
    /// </summary>
    public override bool ShowMark()
    {
        return (nimbusMark.activeSelf && Target.activeSelf);
    }
    #endregion
}
