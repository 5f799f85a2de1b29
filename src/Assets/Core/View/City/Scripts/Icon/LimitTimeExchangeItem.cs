using UnityEngine;

/// <summary>
/// 限时物品兑换界面
/// </summary>
public class LimitTimeExchangeItem : MonoBehaviour
{
    public static void OpenLimitTimeExchangeItem()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.LIMIT_TIME_EXCHANGE_ITEM);
    }
}
