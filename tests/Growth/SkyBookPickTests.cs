/*
 * Checks that the one-key level-up page tracks its picked sky book as a book, not as a grid
 * position, while books move between the bag and the storehouse. The book is picked, both books
 * are stored, and they are fetched back in the opposite order, so the other book lands in the
 * picked book's old slot. The page must then clear its pick and charge nothing on a level-up
 * press. Picking the new book must level that book instead.
 */
using Tests.Social;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Growth
{
    // 天书一键升级页选中的天书: 天书移动之后页上和按钮都跟着它, 它离开库存就不选
    [Collection("GameServer")]
    public class SkyBookPickTests
    {
        static SkyBookPickTests()
        {
            EngineLoop.RegisterPrefabScript("SealedBook", "SealedBookUI");        // 同 host/GameTables.cs
        }

        /// <summary>
        /// Grid cells are the transform's children in order, so index 1 is the second book.
        /// </summary>
        static GameObject Cell(UIGrid grid, int i)
        {
            return grid.transform.GetChild(i).gameObject;
        }

        // 选中太平要术, 存入再先后取回它和孙子兵法 (孙子兵法到了它原来的格子): 页上不选, 按钮不升哪一本; 再点选孙子兵法升级它
        [Fact]
        public void PickedBookLeavesTheBag_ThePageDropsIt_AndLevelsNoOtherBook()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                Global.skybook_mgr.ReloadDataFromMem(GrowthRole.Data("resource/SkyBook.txt"), 1, false);
                // Clearing the loaded flag lets the wait below confirm fresh data from this
                // server.
                MainPlayer.skybookDataLoaded = false;
                net.Role.Money = 3000;
                SealedBookUI.ShowUI();
                SealedBookUI ui = ServerLink.Find<SealedBookUI>();
                Assert.True(ServerLink.Pump(() => MainPlayer.skybookDataLoaded && ui.bagGrid.transform.childCount == 2));

                ui.SendMessage("OnTab", "levelup");
                Cell(ui.bagGrid, 1).SendMessage("OnClick");
                Assert.Equal("太平要术", ui.quickLevelup.nameLabel.text);
                ui.SendMessage("OnTab", "storehouse");
                // The first store keeps the pick because the picked book is still in the bag. The
                // second store takes it out, and the name label goes blank.
                Cell(ui.bagGrid, 0).SendMessage("OnDoubleClick");
                Assert.True(ServerLink.Pump(() => ui.storehouseGrid.transform.childCount == 1));
                Assert.Equal("太平要术", ui.quickLevelup.nameLabel.text);         // 还在库存
                Cell(ui.bagGrid, 0).SendMessage("OnDoubleClick");
                Assert.True(ServerLink.Pump(() => ui.storehouseGrid.transform.childCount == 2));
                Assert.Equal("", ui.quickLevelup.nameLabel.text);
                // Fetching storehouse cell 1 and then cell 0 puts the other book into store slot
                // 1.
                Cell(ui.storehouseGrid, 1).SendMessage("OnDoubleClick");
                Assert.True(ServerLink.Pump(() => ui.storehouseGrid.transform.childCount == 1));
                Cell(ui.storehouseGrid, 0).SendMessage("OnDoubleClick");
                Assert.True(ServerLink.Pump(() => ui.bagGrid.transform.childCount == 2 && MainPlayer.Instance.skybooks_store_[1] != null));
                Assert.Equal("孙子兵法", MainPlayer.Instance.skybooks_store_[1].Prop.Name);

                ui.SendMessage("OnTab", "levelup");
                // With nothing picked, a level-up press must not charge, and money stays at 3000
                // after 50 rounds.
                ui.quickLevelup.SendMessage("OnLevelup");
                ServerLink.Pump(() => false, 50);
                Assert.Equal(3000, net.Role.Money);
                Cell(ui.bagGrid, 1).SendMessage("OnClick");
                ui.quickLevelup.SendMessage("OnLevelup");
                Assert.True(ServerLink.Pump(() => ui.quickLevelup.levelLabel.text == "Lv2"));
                Assert.Equal("孙子兵法", ui.quickLevelup.nameLabel.text);
                Assert.Equal(2, MainPlayer.Instance.skybooks_store_[1].level);
                // One level costs 1000 (3000 → 2000).
                Assert.Equal(2000, net.Role.Money);
                WindowControl.CloseAll();
            }
        }
    }
}
