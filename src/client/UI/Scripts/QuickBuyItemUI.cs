/*
 * Records the missing item and amount in static fields, then opens the quick-buy window through
 * WindowControl and returns that call's result.
 */
using UnityEngine;

/// <summary>
/// 快速购买界面: 用元宝买缺少的物品
/// </summary>
public class QuickBuyItemUI : MonoBehaviour
{
    /// <summary>
    /// 缺少的物品和数量
    /// </summary>
    public static ItemReference item;
    public static int count;

    public static GameObject CheckShow(ItemReference needItem, int needCount)
    {
        // Both fields are set before the window is shown, overwriting any earlier request's
        // values.
        item = needItem;
        count = needCount;
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.QUICK_BUY_ITEM_UI);
    }
}
