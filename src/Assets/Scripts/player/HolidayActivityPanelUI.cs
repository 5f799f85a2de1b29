using UnityEngine;

/// <summary>
/// 节日活动面板 (内容在 MainPlayer 的 holidayActivityPanelData)
/// </summary>
public class HolidayActivityPanelUI : MonoBehaviour
{
    public static GameObject OpenHolidayActivityPanelUI()
    {
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.HOLIDAY_ACTIVITY_PANEL);
    }
}
