/*
 * Tests the sky book window and the sky book activity page against the server, with a fresh role
 * each time xUnit builds the class for a test. The constructor loads the book table and the common
 * config, resets the loaded flag, and sets money to 3000 on both sides. Dispose closes the
 * windows, empties the bag and closes the link, so the next test starts clean.
 */
using GameServer;
using Tests.Social;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Growth
{
    // 天书窗口: 库存和储备仓库的天书列成天书格子; 存入、取出; 一键升级按 SkyBook.txt LevelConf 的 needmoney;
    // 热门活动 天书大比拼 (58) 按天书的等级领一次
    [Collection("GameServer")]
    public class SkyBookTests : System.IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the link exists when the
        /// constructor uses it.
        /// </summary>
        readonly ServerLink net = GrowthRole.Start();

        static SkyBookTests()
        {
            EngineLoop.RegisterPrefabScript("SealedBook", "SealedBookUI");        // 同 host/GameTables.cs
        }

        // 新角色: 库存里孙子兵法、太平要术 1 级; 银两 3000
        public SkyBookTests()
        {
            Global.skybook_mgr.ReloadDataFromMem(GrowthRole.Data("resource/SkyBook.txt"), 1, false);
            Tests.Activities.MiniGameScene.GameConfig("tl_common_config");
            MainPlayer.skybookDataLoaded = false;
            // The assignment sets the server role's money, and the same value is sent to the
            // client in one step.
            ItemService.SendProps(net.Session, (int)Proto.PropertyType.PROP_MONEY, net.Role.Money = 3000);
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Money == 3000));
        }

        public void Dispose()
        {
            WindowControl.CloseAll();
            Tests.Gameplay.FightTests.EmptyBag(net);
            net.Dispose();
        }

        static GameObject Cell(UIGrid grid, int i)
        {
            return grid.transform.GetChild(i).gameObject;
        }

        // 功能栏的天书按钮打开的窗口: 仓库页双击存入再取出, 升级页点选一本一键升级 (1000 银两)
        [Fact]
        public void WindowListsTheBooks_StoresFetches_QuickLevelsUp()
        {
            SealedBookUI.ShowUI();
            SealedBookUI ui = ServerLink.Find<SealedBookUI>();
            // Two listed books show the window has received the stored book data.
            Assert.True(ServerLink.Pump(() => ui.bagGrid.transform.childCount == 2));
            Assert.Equal("孙子兵法", Cell(ui.bagGrid, 0).GetComponent<SealedBookItem>().nameLabel.text);

            ui.SendMessage("OnTab", "storehouse");
            // A double-click on the storehouse tab moves a book between grids. The counts confirm
            // both directions.
            Cell(ui.bagGrid, 0).SendMessage("OnDoubleClick");
            Assert.True(ServerLink.Pump(() => ui.storehouseGrid.transform.childCount == 1 && ui.bagGrid.transform.childCount == 1));
            Cell(ui.storehouseGrid, 0).SendMessage("OnDoubleClick");
            Assert.True(ServerLink.Pump(() => ui.storehouseGrid.transform.childCount == 0 && ui.bagGrid.transform.childCount == 2));

            ui.SendMessage("OnTab", "levelup");
            // Levels the second book 1 → 2 for 1000 money.
            Cell(ui.bagGrid, 1).SendMessage("OnClick");
            ui.quickLevelup.SendMessage("OnLevelup");
            Assert.True(ServerLink.Pump(() => Cell(ui.bagGrid, 1).GetComponent<SealedBookItem>().levelLabel.text == "Lv2"));
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Money == 2000));
        }

        // 银两不够: 拒绝 (背包里铜钱不足); LevelConf 的最后一级为止; 天书 2 级: 第一档领一次
        [Fact]
        public void QuickLevelupRefusedWhenShortOrAtTheLastLevel_HotPageTierOnce()
        {
            // Data is fetched without the window, so the level of store entry 0 can be read
            // directly.
            MainPlayer.Instance.GetSkyBookDataFromServer();
            Assert.True(ServerLink.Pump(() => MainPlayer.skybookDataLoaded));
            // 500 is short of the 1000 cost, so the server refuses with the toast and the level
            // stays 1.
            net.Role.Money = 500;
            MainPlayer.Instance.QuickLevelupSkyBook(0);
            Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "背包里铜钱不足"));
            Assert.Equal(1, MainPlayer.Instance.skybooks_store_[0].level);

            net.Role.Money = 10000;
            // 10000 − 7000 = 3000 pays for two levels: 1000 for 1 → 2 leaves 2000 for 2 → 3, and
            // the third press is refused at the last level.
            for (int i = 0; i < 3; i++)
                MainPlayer.Instance.QuickLevelupSkyBook(0);     // 1 -> 2 -> 3, LevelConf 只有 3 级
            ServerLink.Pump(() => false, 100);
            Assert.Equal(3, MainPlayer.Instance.skybooks_store_[0].level);
            Assert.Equal(7000, net.Role.Money);

            // The page is built on a bare GameObject and DoAward is called directly. Only the
            // first of the two claims pays out.
            GameObject go = new GameObject("HotTLSkyBookValUI");
            HotTLSkyBookVal page = go.AddComponent<HotTLSkyBookVal>();
            page.DoAward();
            Assert.True(ServerLink.Pump(() => ActivityData.Instance.IsSkyBookValAward(0)));
            page.DoAward();
            ServerLink.Pump(() => false, 100);
            // One reward in the bag and tier index 1 still unclaimed show the second claim changed
            // nothing.
            Assert.Equal(2, net.Role.Bag.Find(it => it[1] == 20001)[2]);
            Assert.False(ActivityData.Instance.IsSkyBookValAward(1));
            UnityEngine.Object.Destroy(go);
        }
    }
}
