/*
 * Opens the single-payment recharge window through WindowControl's coexistence-checked show call.
 */
using UnityEngine;

/// <summary>
/// 单笔充值界面
/// </summary>
public class SinglePayUI : MonoBehaviour
{
    public static void ShowSingleRecharge()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.SINGLE_PAY_UI);
    }
}
