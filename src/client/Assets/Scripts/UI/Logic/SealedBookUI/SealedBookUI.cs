/*
 * Skybook window. Refresh runs whenever MainPlayer raises ActionSkybookDataUpdate or
 * OnSkyChangedEvent. Each refresh rebuilds the bag and storehouse grids from MainPlayer's arrays
 * and makes the level-up page find its selection again. OnEnable subscribes, hides the tip,
 * restores the last tab and requests skybook data from the server. OnDisable unsubscribes.
 */
using UnityEngine;

/// <summary>
/// 天书界面: skybook(天书), storehouse(仓库), levelup(升级)分页
/// 库存和储备仓库的天书各列成天书格子 (SealedBookItem): 仓库页双击库存的存入, 双击仓库的取出; 升级页点选一本一键升级
/// </summary>
public class SealedBookUI : MonoBehaviour
{
    /// <summary>
    /// Static, so reopening the window returns to the tab that was shown last.
    /// </summary>
    public static string CurrentTab = "skybook";

    public UIGrid bagGrid;                      // 库存的天书
    public UIGrid storehouseGrid;               // 储备仓库的天书
    public GameObject itemTemplate;             // 天书格子
    public SealedTip tip;
    public SkyBookQuickLevelup quickLevelup;    // 升级页

    public static void ShowUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.SEALE_BOOK_UI);
    }

    void OnEnable()
    {
        MainPlayer.ActionSkybookDataUpdate += Refresh;
        MainPlayer.Instance.OnSkyChangedEvent += Refresh;
        tip.gameObject.SetActive(false);
        OnTab(CurrentTab);
        MainPlayer.Instance.GetSkyBookDataFromServer();
    }

    /// <summary>
    /// Unsubscribing here stops refreshes from reaching a window that is not shown.
    /// </summary>
    void OnDisable()
    {
        MainPlayer.ActionSkybookDataUpdate -= Refresh;
        MainPlayer.Instance.OnSkyChangedEvent -= Refresh;
    }

    // 分页按钮
    void OnTab(string tab)
    {
        CurrentTab = tab;
        // The skybook tab hides both the storehouse grid and the level-up page. The bag grid stays
        // visible on every tab.
        storehouseGrid.gameObject.SetActive(tab == "storehouse");
        quickLevelup.gameObject.SetActive(tab == "levelup");
    }

    void Refresh()
    {
        Fill(bagGrid, MainPlayer.Instance.SkyBookStore, DragDropItemType.BagItem);
        Fill(storehouseGrid, MainPlayer.Instance.SkyBookStorehouse, DragDropItemType.StoreItem);
        quickLevelup.RereadSkybookInfo();
    }

    void Fill(UIGrid grid, ClientSkyBookWithIndex[] books, DragDropItemType type)
    {
        // Removes every cell from the previous fill before the grid is rebuilt.
        while (grid.transform.childCount > 0)
        {
            NGUITools.Destroy(grid.transform.GetChild(0).gameObject);
        }
        for (int i = 0; i < books.Length; i++)
        {
            // Empty slots get no cell, but i still advances, so gridIndex keeps the position in
            // the MainPlayer array. For example, books at 0 and 2 give cells with gridIndex 0 and
            // 2.
            if (books[i].skybook == null)
            {
                continue;
            }
            GameObject obj = NGUITools.AddChild(grid.gameObject, itemTemplate);
            obj.SetActive(true);
            SealedBookItem item = obj.GetComponent<SealedBookItem>();
            item.itemType = type;
            item.gridIndex = i;
            item.SetInfo(books[i]);
        }
        grid.Reposition();
    }
}
