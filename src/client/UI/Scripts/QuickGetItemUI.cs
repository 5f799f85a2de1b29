/*
 * Stores the missing item in a static field, then opens the quick-get window and returns the
 * WindowControl call's result.
 */
using UnityEngine;

/// <summary>
/// 快速获取界面: 缺少的物品从哪里获得
/// </summary>
public class QuickGetItemUI : MonoBehaviour
{
    /// <summary>
    /// 缺少的物品
    /// </summary>
    public static ItemReference item;

    public static GameObject CheckShow(ItemReference needItem)
    {
        item = needItem;
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.QUICK_GET_ITEM_UI);
    }
}
