/*
 * Opens the level gift window through WindowControl's coexistence-checked show call.
 */
using UnityEngine;

/// <summary>
/// 等级礼包界面
/// </summary>
public class SignOrLevelGiftUI : MonoBehaviour
{
    public static void ShowUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.ACTIVITY_LEVEL_GIFT);
    }
}
