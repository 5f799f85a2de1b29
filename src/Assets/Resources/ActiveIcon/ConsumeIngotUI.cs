/*
 * Stateless; its only method asks WindowControl to show this window's id.
 */
using UnityEngine;

/// <summary>
/// 限时充值元宝返利界面
/// </summary>
public class ConsumeIngotUI : MonoBehaviour
{
    public static void OpenUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.CONSUME_INGOT_AWARD);
    }
}
