/*
 * 等级礼包铃铛玩法.
 * */
using UnityEngine;

/// <summary>
/// Level-gift icon that shows a count badge and nimbus while any level gift can be received. It
/// never toggles Target itself.
/// </summary>
public class LevelGiftIcon : RewardType, IUIEntry
{
    public GameObject countContainer;
    public UILabel countLabel;

    public GameObject nimbusMark;

    public UIGrid iconGrid;

    #region mono methods

    /// <summary>
    /// Level-ups are heard only while the icon is enabled; UpdateCount here catches up on levels
    /// gained while it was disabled. On first activation OnEnable runs before Start, so the count
    /// is computed twice.
    /// </summary>
    void OnEnable()
    {     
        MainPlayer.OnEvent_LevelUp += OnLevelUp;
        UpdateCount();
    }

    void OnDisable()
    {
        MainPlayer.OnEvent_LevelUp -= OnLevelUp;
    }

    void Awake()
    {
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_LEVEL_GIFT);
        // The award event stays subscribed from Awake to OnDestroy, even while the icon is
        // disabled.
        MainPlayer.OnEventLevelGiftAward += OnEventLevelGiftAward;
    }
    void OnDestroy()
    {
        MainPlayer.OnEventLevelGiftAward -= OnEventLevelGiftAward;
    } 
    #endregion

    #region IUIEntry methods

    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {

    }
    #endregion    

    #region private method
    private void OnEventLevelGiftAward()
    {
        UpdateCount();   
    }
    void Start()
    {
        UpdateCount();
    }
    /// <summary>
    /// Stores the receivable count in Count_ for GetCount. Example: 3 shows the badge with "3" and
    /// the nimbus; 0 hides both.
    /// </summary>
    private void UpdateCount()
    {
        Count_ = MainPlayer.Instance.GetLevelGiftCanRcvCount();
        if (Count_ > 0)
            Show(Count_);
        else
            Hide();

    }

    public void OnClick()
    {
        SignOrLevelGiftUI.ShowUI();
    }

    public void Show(int num)
    {
        countLabel.text = num.ToString();
        countContainer.SetActive(true);
        ShowNimbus();
    }

    public void Hide()
    {
        countContainer.SetActive(false);
        HideNimbus();
    }

    void ShowNimbus()
    {
        nimbusMark.SetActive(true);
    }

    void HideNimbus()
    {
        nimbusMark.SetActive(false);
    }
    #endregion

    #region overrides

    public override bool ShowMark()
    {
        return (nimbusMark.activeSelf && Target.activeSelf);
    }

    /// <summary>
    /// Returns 0 while Target is inactive, otherwise the last computed Count_.
    /// </summary>
    public override int GetCount()
    {
        if (this.Target.activeSelf)
            return Count_;
        return 0;
    }

    #endregion

    public void OnLevelUp(int level)
    {
        UpdateCount();
    }
}
