/*
 * Drives the equipment enhancement window. It builds a list of every equippable item in the
 * worn-equipment and bag slots, keeps one of them selected, and shows one of four tabs for it:
 * level-up, quality, random or compose. The live instance is published through a static, so list
 * rows can reach it. On each enable the list is rebuilt by reusing row objects and the first row
 * is selected. Selecting a row re-shows the current tab so that the tab's own OnEnable can refresh
 * from the selection, and item-effect events re-select the current row to redraw it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 装备强化界面: 左边装备列表, 右边强化/升品/洗炼/合成分页
/// </summary>
public class EquipEnchanceMainUI : MonoBehaviour
{
    public static EquipEnchanceMainUI instance_ = null;

    /// <summary>
    /// 打开时显示的分页: EquipLevelUp, QualityLevelUp, RandomEquip, ComposeEquip
    /// </summary>
    public static string defaultTab = "EquipLevelUp";

    public UICamera uiCamera;
    public UIGrid grid;
    public EnchanceItem itemTpl;
    public GameObject levelUpTab;
    public GameObject qualityTab;
    public GameObject randomTab;
    public GameObject composeTab;

    public List<EnchanceItem> itemList = new List<EnchanceItem>();
    public bool auto = false;   //自动强化中

    EnchanceItem selected_ = null;
    bool showingTab_ = false;   // 切页中: 页的 OnEnable 又选中装备 (新手强化引导) 时不再切, 否则没完没了

    public static GameObject OpenEquipEnchance()
    {
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.EQUIP_ENCHANGE_MAIN);
    }

    public static void OpenComposeEquipUI()
    {
        // Setting the static before opening makes the compose tab the one shown when the window
        // next enables.
        defaultTab = "ComposeEquip";
        OpenEquipEnchance();
    }

    public static bool CheckEquipEnchanceMainShow()
    {
        // True only while the instance exists and is active in the hierarchy.
        return instance_ != null && instance_.gameObject.activeInHierarchy;
    }

    void Awake()
    {
        instance_ = this;
        // The handler stays subscribed from Awake to OnDestroy, including while the window is
        // hidden, which is why OnItemEffect checks activeInHierarchy itself.
        MainPlayer.ItemEffectEvent += OnItemEffect;
    }

    void OnDestroy()
    {
        instance_ = null;
        MainPlayer.ItemEffectEvent -= OnItemEffect;
    }

    // 强化、升品、洗炼的结果: 提示, 选中的装备按新的数据重新显示
    void OnItemEffect(int code)
    {
        GameMessgeUI.ShowPrompt(code);
        if (selected_ != null && gameObject.activeInHierarchy)
        {
            Select(selected_);
        }
    }

    void OnEnable()
    {
        // Reopening always clears auto-enhance.
        auto = false;
        RefreshItems();
        // RefreshItems already selects the first row, and selecting shows the tab. This call runs
        // only when no equippable item was found, so a tab still appears with nothing selected.
        if (selected_ == null)
        {
            ShowTab(defaultTab);
        }
    }

    void RefreshItems()
    {
        // Copying the old rows first lets AddItem reuse them in order, with n counting the rows
        // used. For example, 5 old rows and 3 items leave old rows 3 and 4 hidden by the loop
        // below.
        List<EnchanceItem> old = new List<EnchanceItem>(itemList);
        itemList.Clear();
        // Clearing the selection here keeps Select from unmarking a row that may now hold a
        // different item.
        selected_ = null;
        int n = 0;
        for (int i = 0; i < (int)BagType.ITEM_NUM_EQUIP; i++)
        {
            AddItem(MainPlayer.Instance.GetItem(i, BagType.EQUIP), BagType.EQUIP, i, old, ref n);
        }
        for (int i = 0; i < (int)BagType.ITEM_NUM_BAG; i++)
        {
            AddItem(MainPlayer.Instance.GetItem(i, BagType.BAG), BagType.BAG, i, old, ref n);
        }
        for (int i = n; i < old.Count; i++)
        {
            old[i].gameObject.SetActive(false);
        }
        // The grid lays itself out again because rows were shown, hidden or added.
        grid.repositionNow = true;
        if (itemList.Count > 0)
        {
            Select(itemList[0]);
        }
    }

    void AddItem(ClientItem item, BagType type, int index, List<EnchanceItem> old, ref int n)
    {
        // 只列装备, 道具(IK1 == 1)不能强化
        if (item == null || item.reference == null || item.reference.IK1 == 1)
        {
            return;
        }
        EnchanceItem ui;
        // Reuses the n-th old row if there is one; otherwise it clones the template under the grid
        // at unit scale.
        if (n < old.Count)
        {
            ui = old[n];
        }
        else
        {
            GameObject obj = Instantiate(itemTpl.gameObject);
            obj.transform.parent = grid.transform;
            obj.transform.localScale = Vector3.one;
            ui = obj.GetComponent<EnchanceItem>();
        }
        n++;
        ui.gameObject.SetActive(true);
        ui.SetItem(item, (int)type, index);
        itemList.Add(ui);
    }

    // 先都关掉, 打开的分页在OnEnable里按选中的装备刷新
    void ShowTab(string tab)
    {
        if (showingTab_)
            return;
        showingTab_ = true;
        defaultTab = tab;
        // An unknown tab name leaves all four tabs off.
        levelUpTab.SetActive(false);
        qualityTab.SetActive(false);
        randomTab.SetActive(false);
        composeTab.SetActive(false);
        levelUpTab.SetActive(tab == "EquipLevelUp");
        qualityTab.SetActive(tab == "QualityLevelUp");
        randomTab.SetActive(tab == "RandomEquip");
        composeTab.SetActive(tab == "ComposeEquip");
        showingTab_ = false;
    }

    public EnchanceItem GetItem(int index)
    {
        // Returns null for any index outside the list instead of throwing.
        return index >= 0 && index < itemList.Count ? itemList[index] : null;
    }

    /// <summary>
    /// 选中装备, 选中后回调(新手引导用来指向选中的项)
    /// </summary>
    public void SelectItem(ClientItem item, Action<EnchanceItem> onSelected)
    {
        // Selects the first row whose clientItem equals item. If no row does, nothing changes and
        // the callback is not called.
        for (int i = 0; i < itemList.Count; i++)
        {
            if (itemList[i].clientItem == item)
            {
                Select(itemList[i]);
                if (onSelected != null)
                {
                    onSelected(itemList[i]);
                }
                return;
            }
        }
    }

    /// <summary>
    /// 按装备所在的位置重新选中(操作完刷新)
    /// </summary>
    public void SelectItem(int bagIndex)
    {
        for (int i = 0; i < itemList.Count; i++)
        {
            // Only bag rows are matched, so this overload never finds a worn-equipment row.
            if (itemList[i].bagType == (int)BagType.BAG && itemList[i].bagIndex == bagIndex)
            {
                Select(itemList[i]);
                return;
            }
        }
    }

    void Select(EnchanceItem ui)
    {
        // The previous row is unmarked before the new one is marked, so at most one row shows the
        // mark. Selecting the same row again just marks it again and re-shows the tab.
        if (selected_ != null)
        {
            selected_.SetSelect(false);
        }
        selected_ = ui;
        selected_.SetSelect(true);
        ShowTab(defaultTab);
    }

    public bool GetEquipSelect(out ClientItem item, out int type, out int index)
    {
        // With no selection, the out values are set to null and zeros, and false is returned.
        if (selected_ == null || selected_.clientItem == null)
        {
            item = null;
            type = 0;
            index = 0;
            return false;
        }
        item = selected_.clientItem;
        type = selected_.bagType;
        index = selected_.bagIndex;
        return true;
    }

    public void OnEquipRandomResult(int equipIndex, int bagType, int[] randomProperties)
    {
        // Forwards the result to the RandomPropertyUI component on the random tab object.
        randomTab.GetComponent<RandomPropertyUI>().OnEquipRandomResult(equipIndex, bagType, randomProperties);
    }
}
