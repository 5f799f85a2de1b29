/*
 * Sell list with one slot per items entry. AddItem records a bag index together with its item.
 * ShowItems redraws every cell and totals the price. OnSell sends the indexes to MainPlayer and
 * then empties the list.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 背包一键出售: 双击背包物品放进出售列表, 一起卖掉
/// </summary>
public class QuickSellUI : MonoBehaviour
{
    public UIBagItem[] items = new UIBagItem[8];         // 出售列表的 8 格
    public UILabel priceLabel;

    List<int> bagIndexs_ = new List<int>();
    List<ClientItem> sellItems_ = new List<ClientItem>();

    /// <summary>
    /// 背包刷新后重新开始选择要出售的物品
    /// </summary>
    public void RefreshItems()
    {
        bagIndexs_.Clear();
        sellItems_.Clear();
        ShowItems();
    }

    public void AddItem(int bagIndex, ClientItem item)
    {
        // Rejects a null item, a bag index already in the list, and any addition once every cell
        // is filled.
        if (item == null || bagIndexs_.Contains(bagIndex) || sellItems_.Count >= items.Length)
        {
            return;
        }
        bagIndexs_.Add(bagIndex);
        sellItems_.Add(item);
        ShowItems();
    }

    void ShowItems()
    {
        int price = 0;
        for (int i = 0; i < items.Length; i++)
        {
            if (i < sellItems_.Count)
            {
                items[i].SetItemInfo(i, false, sellItems_[i], bagIndexs_[i]);
                // Each entry adds SellPrice × count. For example, two stacks at 15 × 4 and 10 × 1
                // give 70.
                price += sellItems_[i].reference.SellPrice * sellItems_[i].count;
            }
            else
            {
                // Cells past the list end are cleared with bag index -1.
                items[i].SetItemInfo(i, false, null, -1);
            }
        }
        if (priceLabel != null)
        {
            priceLabel.text = price.ToString();
        }
        LOG.Trace("QuickSellUI: 出售 {0} 件, 共 {1} 银两", sellItems_.Count, price);
    }

    void OnSell()
    {
        if (bagIndexs_.Count == 0)
        {
            return;
        }
        MainPlayer.Instance.BagQuickSellItems(bagIndexs_.ToArray());
        // The list is cleared right after sending, without waiting for the server's reply.
        RefreshItems();
    }
}
