/*
 * Level-fund icon that re-checks itself at Start, on every level change and on level-fund award
 * events. Target follows ActivityData's IsShowLevelFundIcon flag. The nimbus follows
 * HasLevelFundAward, but only while Target is shown.
 */
using UnityEngine;

public class LevelFundIcon : RewardType
{
    public GameObject nimbusMark;

    public UIGrid iconGrid;


    #region mono callback

    void Start()
    {
        MainPlayer.Instance.RegBasePropertyHandler(OnBasePropertyChanged, (int)ClientRole.property_index.level);
        ActivityData.OnEventLevelFundAward += OnEventLevelFundAward;

        NameLabel.text = ErrorCodes.GetText(ErrorCodes.LEVEL_FUND_ICON_NAME_LABEL);
        UpdateState();
    }

    void OnDestroy()
    {
        MainPlayer.Instance.UnregBasePropertyHandler(OnBasePropertyChanged, (int)ClientRole.property_index.level);
        ActivityData.OnEventLevelFundAward -= OnEventLevelFundAward;
    }

    #endregion
    #region call back
    void OnBasePropertyChanged(ClientRole role, int type, object value)
    {
        // The handler is registered only for the level index, yet the switch still ignores any
        // other type.
        switch (type)
        {
            case (int)ClientRole.property_index.level:
                UpdateState();
                break;
        }
    }

    void OnEventLevelFundAward()
    {
        UpdateState();
    }
    #endregion

    #region private method

    void UpdateState()
    {
        Target.SetActive(ActivityData.Instance.IsShowLevelFundIcon);

        // A hidden icon keeps a stale nimbus state. ShowMark still reports false, because it also
        // requires Target to be active.
        if (Target.activeSelf)
        {
            nimbusMark.SetActive(ActivityData.Instance.HasLevelFundAward());
        }
    }

    void OnClick()
    {
        LevelFundUI.OpenUI();
    }

    #endregion

    #region overrides
    public override bool ShowMark()
    {
        return (nimbusMark.activeSelf && Target.activeSelf);
    }
    #endregion
}
