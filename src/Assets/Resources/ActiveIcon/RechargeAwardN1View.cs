/*
 * Opens the limited-time pick-one recharge window through WindowControl's coexistence-checked show
 * call.
 */
using UnityEngine;

/// <summary>
/// 限时充值N选1界面
/// </summary>
public class RechargeAwardN1View : MonoBehaviour
{
    public static void OpenUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.RECHARGE_AWARD_N1_UI);
    }
}
