/*
 * Opens the daily sign-in window; the sign button's handler passes the sign-in request on to
 * MainPlayer.
 */
using UnityEngine;

/// <summary>
/// 每日签到界面
/// </summary>
public class SignInUI : MonoBehaviour
{
    public static void ShowUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.ACTIVITY_SIGN_IN);
    }

    /// <summary>
    /// 签到按钮
    /// </summary>
    void OnSign()
    {
        MainPlayer.Instance.OnSignInSet();
    }
}
