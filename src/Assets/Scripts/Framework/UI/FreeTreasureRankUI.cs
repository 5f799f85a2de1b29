/*
 * Opens the free treasure rank window through WindowControl's show call that checks which windows
 * may coexist.
 */
using UnityEngine;

/// <summary>
/// 免费夺宝排行界面
/// </summary>
public class FreeTreasureRankUI : MonoBehaviour
{
    public static void OpenUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.FREE_TREASURE_RANK_UI);
    }
}
