/*
 * Stateless; OpenUI only asks WindowControl to show this window's id.
 */
using UnityEngine;

/// <summary>
/// 限时团购界面
/// </summary>
public class TLPurchaseUI : MonoBehaviour
{
    public static void OpenUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.TL_PURCHASE_UI);
    }
}
