/*
 * Gift-code window, with a static opener and an OK handler that passes the input field's text as
 * it stands, even if empty, for redemption.
 */
using UnityEngine;

/// <summary>
/// 礼包码界面
/// </summary>
public class CDKeyUI : MonoBehaviour
{
    public UIInput input;

    public static void ShowUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.ACTIVITY_GIFT_KEY);
    }

    /// <summary>
    /// 领取按钮: 用输入的礼包码兑换
    /// </summary>
    void OnOK()
    {
        MainPlayer.Instance.ChangeCDKeyCard(input.text);
    }
}
