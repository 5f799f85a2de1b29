/*
 * Only offers a static opener for the first-recharge window.
 */
using UnityEngine;

/// <summary>
/// 首充界面
/// </summary>
public class FirstPayUI : MonoBehaviour
{
    public static void ShowUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.FIRST_PAY_UI);
    }
}
