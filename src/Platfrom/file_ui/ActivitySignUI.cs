/*
 * Static entry points. OpenActiveSignUI records the activity type in ActivityType_ and then opens
 * the ACTIVITYSIGN window, and ShowItemTips hands the item to ActivitysUI.ShowItemTips.
 */
using UnityEngine;

/// <summary>
/// 活动报名界面
/// </summary>
public class ActivitySignUI : MonoBehaviour
{
    /// <summary>
    /// 打开时显示的活动类型
    /// </summary>
    public static int ActivityType_ = 0;

    public static void OpenActiveSignUI(int activityType)
    {
        ActivityType_ = activityType;
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.ACTIVITYSIGN);
    }

    public static void ShowItemTips(ClientItem item)
    {
        ActivitysUI.ShowItemTips(item);
    }
}
