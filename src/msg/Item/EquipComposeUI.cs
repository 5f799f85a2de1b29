/*
 * Lists one row for each worn or bagged item whose data has a ComposeEquipId and at least one
 * ComposeEquipCost. Refresh runs on enable and again on each OnEquipComposeEvent, which is
 * subscribed only while the window is enabled. Rows are cloned from itemTpl into grid when needed
 * and reused across refreshes; surplus rows are hidden, not destroyed, and the grid is
 * repositioned afterwards.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 装备合成界面
/// </summary>
public class EquipComposeUI : MonoBehaviour
{
    public UIGrid grid;
    [SerializeField] EquipComposeItem itemTpl;

    List<EquipComposeItem> rows_ = new List<EquipComposeItem>();

    public static GameObject OpenEquipComposeUI()
    {
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.EQUIP_COMPOSE_UI);
    }

    void OnEnable()
    {
        MainPlayer.OnEquipComposeEvent += OnEquipCompose;
        Refresh();
    }

    void OnDisable()
    {
        MainPlayer.OnEquipComposeEvent -= OnEquipCompose;
    }

    void OnEquipCompose(ClientItem item, int bagType, int index)
    {
        Refresh();
    }

    // 身上和背包里能进阶的装备 (物品表 ComposeEquipId, ComposeEquipCost), 每件一行
    void Refresh()
    {
        // The list is copied, so AddRange does not append the bag to MainPlayer.Instance.Equip
        // itself.
        List<ClientItem> items = new List<ClientItem>(MainPlayer.Instance.Equip);
        items.AddRange(MainPlayer.Instance.Bag);
        int n = 0;
        foreach (ClientItem item in items)
        {
            // Null slots are skipped, as are items without a compose target or cost.
            if (item == null || item.reference.ComposeEquipId <= 0 || item.reference.ComposeEquipCost == null || item.reference.ComposeEquipCost.Length == 0)
            {
                continue;
            }
            // When n equals rows_.Count, every existing row is in use, so one more row is cloned.
            if (n == rows_.Count)
            {
                rows_.Add(NGUITools.AddChild(grid.gameObject, itemTpl.gameObject).GetComponent<EquipComposeItem>());
            }
            rows_[n].gameObject.SetActive(true);
            // Only the first cost entry is shown.
            rows_[n].SetInfo(item.reference.ID, item.reference.ComposeEquipCost[0].costItem, item.reference.ComposeEquipCost[0].costCount);
            LOG.Trace("EquipComposeUI: {0} + {1} -> {2}", rows_[n].equipName.text, rows_[n].costItemName.text, rows_[n].composeEquipName.text);
            n++;
        }
        for (int i = n; i < rows_.Count; i++)
        {
            rows_[i].gameObject.SetActive(false);
        }
        grid.repositionNow = true;
    }
}
