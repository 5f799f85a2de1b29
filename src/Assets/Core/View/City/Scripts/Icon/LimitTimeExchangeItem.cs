/*
 * Opens the exchange window; an exchange press sends one packet naming the wanted item and changes
 * nothing locally.
 */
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

    // 兑换按钮: 换取 destItemId (所需材料见 time_limit_item_exchange 配置)
    void OnExchange(int destItemId)
    {
        // The using block disposes the packet right after Send.
        using (MsgPacket.TimitLimitItemExchangeMsg msg = new MsgPacket.TimitLimitItemExchangeMsg())
        {
            msg.SetExchangeAction(destItemId);
            msg.Send();
        }
    }
}
