/*
 * Has no state; its one static method only asks WindowControl to show this window's id.
 */
using UnityEngine;

/// <summary>
/// 限时充值积分界面
/// </summary>
public class HotTlPayBackIntegral : MonoBehaviour
{
    public static void ShowTLPayBackIntegral()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.TL_PAY_BACK_INTEGRAL_UI);
    }
}
