/*
 * Shows an icon that opens the maze UI and marks when a free online award is available. Awake
 * publishes instance_, looks up the find-gem activity reference, and subscribes to maze find-gem
 * events, cooldown completions and the online-available-gift property. OnDestroy unsubscribes and
 * clears instance_. Every trigger ends in Check, which shows or hides the icon by
 * isShowOnlineAwardIcon; this includes the static FuncOpen callback that Initialize registers for
 * function 135.
 */
using UnityEngine;

public class OnlineAwardIcon : RewardType, IUIEntry
{
    public GameObject nimbusMark;
    public UIGrid iconGrid;

    public GameObject cdgo;
    public UILabel cdlabel;
    private static OnlineAwardIcon instance_;
    private ActivityReference ar_;


    void Awake()
    {
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_ONLINE_AWARD);
        instance_ = this;
        ar_ = Global.activity_mgr.GetReference((int)ActivityReference.TYPE.FIND_GEM);

        ActivityData.OnMazeFindGemEvent += OnMazeFindGemMsg;
        ActivityData.OnMazeFindGemChangeEvent += OnMazeFindGemChangeMsg;
        CDScheduleManager.OnEventCDCompleted += OnEventCDCompleted;
        MainPlayer.Instance.RegBasePropertyHandler(OnBasePropertyChanged, (int)RoleAttribute.ROLEATTR_ONLINE_AVAILABLE_GIFT);
    }

    void Start()
    {
        // The cooldown display starts hidden. Start runs after Awake, so the subscriptions are
        // already in place before the first Check.
        cdgo.SetActive(false);
        OnDetailUIAfterLoadLevel();
    }

    void OnDisable()
    {
        // Unity cancels an Invoke by method name, so this string must match the name used when
        // scheduling it.
        CancelInvoke("CDComplete");
    }

    void OnDestroy()
    {
        ActivityData.OnMazeFindGemEvent -= OnMazeFindGemMsg;
        ActivityData.OnMazeFindGemChangeEvent -= OnMazeFindGemChangeMsg;
        CDScheduleManager.OnEventCDCompleted -= OnEventCDCompleted;
        MainPlayer.Instance.UnregBasePropertyHandler(OnBasePropertyChanged, (int)RoleAttribute.ROLEATTR_ONLINE_AVAILABLE_GIFT);
        instance_ = null;
    }

    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        FuncOpenDefine.RegBaseFuncOpenEvent(FuncOpen, 135);
    }

    static void FuncOpen(int id)
    {
        // Unity's null check skips the call when no icon exists or it has been destroyed.
        if (instance_)
        {
            instance_.OnDetailUIAfterLoadLevel();
        }
    }

    void OnEventCDCompleted(CDScheduleType type, CDObject cdObj)
    {
        // Only MazeFindGem cooldowns trigger a check; other schedule types are ignored.
        switch (type)
        {
            case CDScheduleType.MazeFindGem:
                Check();
                break;
        }
    }

    void OnDetailUIAfterLoadLevel()
    {
        Check();
    }

    public void OnClick()
    {
        MazeUI.OpenMazeUI();
    }

    void OnMazeFindGemMsg(int oldPos, int step)
    {
        Check();
    }

    void OnMazeFindGemChangeMsg(bool msg)
    {
        Check();
    }

    void OnBasePropertyChanged(ClientRole role, int type, object value)
    {
        switch ((RoleAttribute)type)
        {
            case RoleAttribute.ROLEATTR_ONLINE_AVAILABLE_GIFT:
                Check();
                break;
        }
    }

    void Check()
    {
        if (MainPlayer.Instance.isShowOnlineAwardIcon)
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
        // The icon can be flagged to show yet stay inactive while function 135 is locked. The
        // nimbus is still set, but ShowMark then returns false because Target is inactive.
        Target.SetActive(FuncOpenDefine.IsOpen(135));
        if (MainPlayer.Instance.CanOnlineFreeAward)
        {
            ShowNimbus();
        }
        else
        {
            HideNimbus();
        }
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
}
