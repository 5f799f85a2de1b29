/*
 * 热门活动铃铛玩法.
 * */
using UnityEngine;

/// <summary>
/// Hot-activity icon. UpdateInfo rebuilds its visibility and count badge at Start, on hot-count
/// changes, and on open or close events for activities flagged IsHot.
/// </summary>
public class HotActivityIcon : RewardType
{
    public GameObject nimbusMark;

    public UIGrid iconGrid;

    public GameObject countGo;
    public UILabel countLabel;

    #region mono callback    
    void Awake()
    {
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_HOT_ACTIVITY);
        ActivityManager.OnEvent_ActivityOpen += PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose += PushActivityEvent;
        ActivityManager.OnEvent_ActiveHotCount += OnEventActiveHotCount;

    }
    void Start()
    {
        // Clears the nimbus before the first refresh; UpdateInfo never changes it.
        HideNimbus();
        UpdateInfo();
    }    
    void OnDestroy()
    {
        ActivityManager.OnEvent_ActivityOpen -= PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose -= PushActivityEvent;
        ActivityManager.OnEvent_ActiveHotCount -= OnEventActiveHotCount;
    }
    private void OnEventActiveHotCount(int count)
    {
        UpdateInfo();
    }
    #endregion

    #region call back

    void PushActivityEvent(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
            return;

        // Events for activities not flagged IsHot are ignored.
        if (Ar.IsHot)
        {
            LOG.Trace("PushActivityEvent: HotActivityIcon Name={0}", Ar.Name);
            UpdateInfo();
        }
    }

    #endregion

    #region private method

    void OnClick()
    {
        HotContainer.ShowUI();
    }

    void UpdateInfo()
    {
        // Visibility depends on ValidHotCount, while the badge depends on ActiveHotCount. Example:
        // 3 valid and 0 active shows the icon with the badge hidden and GetCount returning 0. Zero
        // valid hides the icon and leaves Count_ at its previous value.
        if (Global.activity_mgr.ValidHotCount <= 0)
        {
            Hide();
            return;
        }

        Count_ = Global.activity_mgr.ActiveHotCount;
        // The badge label and container are optional; either may be left unassigned.
        if (countLabel!=null)
            countLabel.text = Count_.ToString();
        if (countGo != null)
            countGo.SetActive(Count_ > 0);

        Show();
    }

    public void Show()
    {
        Target.SetActive(true);
        if (null != iconGrid)
            iconGrid.repositionNow = true;
    }

    public void Hide()
    {
        Target.SetActive(false);
        if (null != iconGrid)
            iconGrid.repositionNow = true;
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
    /// Returns the Count_ cached by the last UpdateInfo that got past the ValidHotCount check, or 0
    /// while Target is inactive.
    /// </summary>
    public override int GetCount()
    {
        if (this.Target.activeSelf)
            return Count_;
        return 0;
    }
    #endregion
}
