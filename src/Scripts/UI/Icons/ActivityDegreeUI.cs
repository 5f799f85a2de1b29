/*
 * Activity-degree window, with a static opener and a button handler that asks the main player for
 * the daily reward.
 */
using UnityEngine;

/// <summary>
/// 活跃度界面
/// </summary>
public class ActivityDegreeUI : MonoBehaviour
{
    public static void ShowUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.ACTIVITY_DEGREE_UI);
    }

    /// <summary>
    /// 每日宝箱的领取按钮
    /// </summary>
    void OnGetDayAward()
    {
        MainPlayer.Instance.RequestActiveReward(ActiveDegreeType.Day);
    }
}
