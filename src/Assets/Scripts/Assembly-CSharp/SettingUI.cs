/*
 * Opens the settings window through WindowControl and returns its object.
 */
using UnityEngine;

/// <summary>
/// 设置界面
/// </summary>
public class SettingUI : MonoBehaviour
{
    public static GameObject OpenSettingUI()
    {
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.SETTING);
    }
}
