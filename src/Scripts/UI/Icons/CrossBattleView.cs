/*
 * Opens the cross-server battle window in one of two modes by setting the static BattleType before
 * showing it. Both openers show the same window id.
 */
using UnityEngine;

/// <summary>
/// 跨服竞技场界面(1v1, 3v3)
/// </summary>
public class CrossBattleView : MonoBehaviour
{
    /// <summary>
    /// 打开时显示的赛制: 1 = 1v1, 3 = 3v3
    /// </summary>
    public static int BattleType = 1;

    public static void OnHandleCrossBattle1V1()
    {
        BattleType = 1;
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.CROSS_BATTLE_VIEW);
    }

    public static void OnHandleCrossBattle3V3()
    {
        BattleType = 3;
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.CROSS_BATTLE_VIEW);
    }
}
