/*
 * Shows the lucky wheel icon while its activity is open and hides it on close. Awake sets the
 * starting state from the activity reference, and each open event shows the icon and lights the
 * nimbus. A click only sends RequestLuckyWheelInfo through ActivityData; no window is opened from
 * here.
 */
using UnityEngine;
class LuckyWheelIcon : RewardType
{
    public GameObject nimbusMark;

    public UIGrid iconGrid;

    #region mono callback    
    void Awake()
    {      
        ActivityReference Ar = Global.activity_mgr.GetReference((int)Activity1.ActivityLuckyWheel);
        //活动开启
        if (Ar != null && Ar.CheckOpen())
        {               
            // Unlike the open event, this path leaves the nimbus in whatever state it already had.
            Show();
        }
        else
        {
            Hide();
            HideNimbus();
        }
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_LUCK_WHEEL);
        ActivityManager.OnEvent_ActivityOpen += OnActivityOpen;
        ActivityManager.OnEvent_ActivityClose += OnActivityClose;


    }
    void OnDestroy()
    {
        ActivityManager.OnEvent_ActivityOpen -= OnActivityOpen;
        ActivityManager.OnEvent_ActivityClose -= OnActivityClose;

    }
    #endregion

    #region call back

    void OnActivityOpen(ActivityReference Ar, int cdRemain)
    {
        //活动开启推送红点
        if (Ar == null)
            return;
        if (Ar.ID == (int)Activity1.ActivityLuckyWheel)
        {
            Show();
            ShowNimbus();
        }
    }

    void OnActivityClose(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
            return;

        if (Ar.ID == (int)Activity1.ActivityLuckyWheel)
        {
            // Only Target is hidden on close and the nimbus stays on. ShowMark still returns
            // false, because it requires Target to be active.
            Hide();
        }
    }
    #endregion

    #region private method

    void OnClick()
    {    
        ActivityData.Instance.RequestLuckyWheelInfo();
    }

    public void Show()
    {
        if (Target != null)
            Target.SetActive(true);
        
        if (null != iconGrid)
            iconGrid.repositionNow = true;
    }

    public void Hide()
    {
        if (Target != null)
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
        // True only while Target is active and the nimbus is on, for example after an open event.
        return (nimbusMark.activeSelf && Target.activeSelf);
    }
    #endregion
}
