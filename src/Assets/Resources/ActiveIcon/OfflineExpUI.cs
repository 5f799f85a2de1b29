/*
 * Opens the offline experience window through WindowControl's coexistence-checked show call.
 */
using UnityEngine;

/// <summary>
/// 离线经验界面
/// </summary>
public class OfflineExpUI : MonoBehaviour
{
    public static void ShowUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.OFF_LINE_EXP);
    }
}
