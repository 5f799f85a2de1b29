/*
 * Shows the login gift icon only while the ActivityTLLoginGift activity exists and passes
 * CheckOpen. The nimbus lights when the current login day's gift status is CAN_RECEIVE. UpdateInfo
 * is the single refresh path: Start, gift-received callbacks, day changes and open or close events
 * for that activity all call it. When the activity is not open it also closes LoginTLGiftUI, so
 * the gift window goes away with the icon.
 */
using UnityEngine;

/// <summary>
/// 登录升级礼包铃铛玩法
/// </summary>
public class LoginGiftIcon : RewardType
{
    public GameObject nimbusMark;

    public UIGrid iconGrid;
    #region mono callback

    void Awake()
    {
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_TLLOGIN_GIFT);
        ActivityManager.OnEvent_ActivityOpen += PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose += PushActivityEvent;
        // UpdateInfo is added as a method group, so both of these events must take no arguments.
        ActivityData.OnRcvdTLLoginGiftCB += UpdateInfo;
        MainPlayer.OnDayChangeEvent += UpdateInfo;
    }

    void Start()
    {
        UpdateInfo();
    }

    void OnDestroy()
    {
        ActivityManager.OnEvent_ActivityOpen -= PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose -= PushActivityEvent;
        ActivityData.OnRcvdTLLoginGiftCB -= UpdateInfo;
        MainPlayer.OnDayChangeEvent -= UpdateInfo;      
    }

    #endregion

    #region private method

    void PushActivityEvent(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
            return;

        if (Ar.ID == (int)Activity1.ActivityTLLoginGift)
            UpdateInfo();
    }

    void OnClick()
    {

        WindowControl.ShowWindowWithCheckCoExist((int)window_tag.kWindowTagOpenTimingPackWin, true, true, true);
    }

    void UpdateInfo()
    {
        // Hiding first means any path that does not reach Show leaves the icon hidden.
        Hide();

        ActivityReference Ar = Global.activity_mgr.GetReference((int)Activity1.ActivityTLLoginGift);
        if (Ar == null || !Ar.CheckOpen())
        {
            LoginTLGiftUI.CloseUI();
            return;
        }

        Show();        
    }
    public void Show()
    {
        Target.SetActive(true);
        if (null != iconGrid)
            iconGrid.repositionNow = true;
        // Example: if GetLoginGiftCurDay returns 3 and day 3's status is CAN_RECEIVE, the nimbus
        // turns on; any other status turns it off.
        int day = ActivityData.Instance.GetLoginGiftCurDay();
        if (ActivityData.Instance.GetLoginGiftStatus(day) == LTAwardStatus.CAN_RECEIVE)
        {
            ShowNimbus();
        }
        else
        {
            HideNimbus();
        }
      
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

    #endregion
}
