/*
 * Drives the month-card icon from three triggers: a card award event, a day change and the
 * card-remaining-days property, all of which rerun UpdateInfo. UpdateInfo chooses among three
 * states. With no month-card config, the icon and nimbus are hidden. With days remaining, the icon
 * stays visible only until today's award is claimed. Otherwise the label switches to its alternate
 * text and the nimbus is cleared. Subscriptions are made in Awake and removed in OnDestroy.
 */
using UnityEngine;

public class MonthCardIcon : RewardType
{
    public GameObject nimbusMark;
    public UIGrid iconGrid;

    private void Awake()
    {
        ActivityData.OnEventMonthCardAward += OnEventMonthCardAward;
        MainPlayer.OnDayChangeEvent += OnDayChangeEvent;
        MainPlayer.Instance.RegBasePropertyHandler(OnBasePropertyChanged, (int)RoleAttribute.ROLEATTR_MONTH_CARD_DAY);
        UpdateInfo();
    }

    void OnDestroy()
    {
        ActivityData.OnEventMonthCardAward -= OnEventMonthCardAward;
        MainPlayer.OnDayChangeEvent -= OnDayChangeEvent;
        MainPlayer.Instance.UnregBasePropertyHandler(OnBasePropertyChanged, (int)RoleAttribute.ROLEATTR_MONTH_CARD_DAY);
    }

    void OnEventMonthCardAward()
    {
        UpdateInfo();
    }

    void OnDayChangeEvent()
    {
        UpdateInfo();
    }

    void OnBasePropertyChanged(ClientRole role, int type, object value)
    {
        switch ((RoleAttribute)type)
        {
            case RoleAttribute.ROLEATTR_MONTH_CARD_DAY:
                UpdateInfo();
                break;
        }
    }

    void UpdateInfo()
    {
        if (MiscPayConfig.monthCardConfig == null)
        {
            Target.SetActive(false);
            nimbusMark.SetActive(false);
        }
        else if (MainPlayer.Instance.monthCardRemainDay > 0)
        {
            NameLabel.text = ErrorCodes.GetText(ErrorCodes.ACTIVE_MONTH_CARD_ICON_NAME);
            bool hasAwarded = ActivityData.Instance.IsMonthCardAwarded();
            Target.SetActive(!hasAwarded);
            nimbusMark.SetActive(!hasAwarded);
        }
        else
        {
            // Target's active state is not touched in this branch, so the icon keeps its current
            // visibility and only the name and nimbus change.
            NameLabel.text = ErrorCodes.GetText(ErrorCodes.ACTIVE_MONTH_CARD_ICON_NAME1);
            nimbusMark.SetActive(false);
        }

        // Runs after every branch, and iconGrid is used without a null check, so it must be
        // assigned.
        iconGrid.repositionNow = true;
    }

    void OnClick()
    {
        // Uses the same remaining-days test as UpdateInfo, so the click action matches the label
        // shown: claim the award with days left, otherwise open recharge.
        if (MainPlayer.Instance.monthCardRemainDay > 0)
        {
            ActivityData.Instance.ReqMonthCardAward();
        }
        else
        {
            RechargeView.OpenRechargeView();
        }
    }

    void Hide()
    {
        nimbusMark.SetActive(false);
        Target.SetActive(false);
        iconGrid.repositionNow = true;
    }

    public override bool ShowMark()
    {
        return nimbusMark.activeSelf && Target.activeSelf;
    }
}
