/*
 * Shows or hides the money-tree activity icon and displays how many tree uses remain. Awake
 * publishes the component in the static instance_, so the static FuncOpen callback that Initialize
 * registers for function 134 can reach it. Start subscribes to activity enter-count and tree-count
 * property changes, and OnDestroy removes both and clears instance_. Every trigger leads to
 * OnTreeCountChanged, which picks Show or Hide from the player's isShowMoneyTreeIcon flag.
 * ShowMark and GetCount then report the resulting active states through the RewardType overrides.
 */
using UnityEngine;

public class MoneyTreeIcon : RewardType, IUIEntry
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy. FuncOpen tests it with Unity's object truthiness, so
    /// a destroyed or absent icon is skipped.
    /// </summary>
    private static MoneyTreeIcon instance_;

    public GameObject nimbusMark;
    public UIGrid iconGrid;
    public UILabel timesLabel;

    void Awake()
    {
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_MONEY_TREE);
        instance_ = this;
    }

    void Start()
    {
        MainPlayer.OnEvent_ActiveEnterCount += OnEventActiveEnterCount;
        MainPlayer.Instance.RegBasePropertyHandler(OnBasePropertyChanged, (int)RoleAttribute.ROLEATTR_TREE_COUNT);
        OnTreeCountChanged();
    }

    void OnDestroy()
    {
        MainPlayer.OnEvent_ActiveEnterCount -= OnEventActiveEnterCount;
        MainPlayer.Instance.UnregBasePropertyHandler(OnBasePropertyChanged, (int)RoleAttribute.ROLEATTR_TREE_COUNT);
        instance_ = null;
    }

    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        FuncOpenDefine.RegBaseFuncOpenEvent(FuncOpen, 134);
    }

    static void FuncOpen(int id)
    {
        if (instance_)
        {
            instance_.OnTreeCountChanged();
        }
    }

    void OnEventActiveEnterCount(int activityType, int enterCount)
    {
        if (activityType == (int)ActivityReference.TYPE.MONEY_TREE)
        {
            OnTreeCountChanged();
        }
    }

    void OnBasePropertyChanged(ClientRole role, int type, object value)
    {
        switch ((RoleAttribute)type)
        {
            case RoleAttribute.ROLEATTR_TREE_COUNT:
                OnTreeCountChanged();
                break;
        }
    }

    void OnTreeCountChanged()
    {
        if (MainPlayer.Instance.isShowMoneyTreeIcon)
        {
            Show();
        }
        else
        {
            Hide();
        }
    }

    void OnClick()
    {
        MoneyTreeUI.ShowUI();
    }

    public void Show()
    {
        // Count_ comes from the base class and keeps the remaining count so that GetCount can
        // return it later.
        Count_ = MainPlayer.Instance.surplusTreeCount;
        timesLabel.text = Count_.ToString();

        // Even when isShowMoneyTreeIcon is true, the icon stays inactive until function 134 is
        // open, though Count_ and the label are still updated.
        Target.SetActive(FuncOpenDefine.IsOpen(134));

        int maxTreeCount = MainPlayer.Instance.totalTreeCount;
        // The nimbus marks a full supply: surplus 3 of total 3 shows it, while surplus 2 of 3
        // hides it.
        if (Count_ == maxTreeCount)
        {
            ShowNimbus();
        }
        else
        {
            HideNimbus();
        }
        // The grid may be unassigned; when it is present, it is flagged to lay out again because
        // this icon's visibility may have changed.
        if (null != iconGrid)
        {
            iconGrid.repositionNow = true;
        }
    }

    public void Hide()
    {
        Target.SetActive(false);
        HideNimbus();
        if (null != iconGrid)
        {
            iconGrid.repositionNow = true;
        }
    }

    void ShowNimbus()
    {
        nimbusMark.SetActive(true);
    }

    void HideNimbus()
    {
        nimbusMark.SetActive(false);
    }

    public override bool ShowMark()
    {
        return nimbusMark.activeSelf && Target.activeSelf;
    }

    public override int GetCount()
    {
        // A hidden icon contributes 0 whatever the remaining count is.
        return Target.activeSelf ? Count_ : 0;
    }
}
