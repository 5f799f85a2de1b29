/*
 * Shop window. OpenRushShopping records the tab to show, then opens the shop. On enable, each item
 * slot, including inactive ones, takes the next entry of the player's store data.
 */
using UnityEngine;

/// <summary>
/// 商城界面
/// </summary>
public class ShopUI : MonoBehaviour
{
    /// <summary>
    /// 打开商城时显示的分页
    /// </summary>
    public static string currentTab = string.Empty;

    /// <summary>
    /// 限时抢购(商城折扣, 限量)
    /// </summary>
    public static void OpenRushShopping()
    {
        currentTab = "rush";
        MianFaceUI.ReqShopData();
    }

    /// <summary>
    /// 商品格依次显示服务器发来的商城列表
    /// </summary>
    void OnEnable()
    {
        ShopItem[] items = GetComponentsInChildren<ShopItem>(true);
        int i = 0;
        foreach (StoreReference store in MainPlayer.Instance.storeData.Values)
        {
            // Entries beyond the slot count are skipped; extra slots keep their previous
            // storeReference.
            if (i < items.Length)
                items[i++].storeReference = store;
        }
    }
}
