/*
 * Opens the seven-day server-open gift window through WindowControl's coexistence-checked show
 * call.
 */
using UnityEngine;

/// <summary>
/// 开服七天礼包界面
/// </summary>
public class ServerOpenGiftUI : MonoBehaviour
{
    public static void OpenUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.SERVER_OPEN_GIFT);
    }
}
