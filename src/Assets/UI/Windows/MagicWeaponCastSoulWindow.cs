/*
 * OpenWindow records the requested slot in the static SoulIndex, then shows the cast-soul window.
 */
using UnityEngine;

/// <summary>
/// 神兵铸魂窗口: 给第几个魂石槽镶嵌/升级
/// </summary>
public class MagicWeaponCastSoulWindow : MonoBehaviour
{
    /// <summary>
    /// 打开时对应的魂石槽
    /// </summary>
    public static int SoulIndex = 0;

    public static void OpenWindow(int soulIndex)
    {
        // Assigned before showing so the slot is already set when the window opens.
        SoulIndex = soulIndex;
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.CASTSOUL_WINDOW, false);
    }
}
