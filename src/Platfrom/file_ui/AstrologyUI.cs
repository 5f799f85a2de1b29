/*
 * Opens the astrology window through WindowControl.ShowWindowWithCheckCoExist.
 */
using UnityEngine;

/// <summary>
/// 星位界面
/// </summary>
public class AstrologyUI : MonoBehaviour
{
    public static void ShowUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.ASTROLOGY_UI);
    }
}
