/*
 * Inside a BagWorld, maps the warehouse prefabs to their scripts, opens the warehouse window and
 * waits for its item list to initialise. It double-clicks bag cell 0 to store and then warehouse
 * cell 0 to fetch, checking each move on the client. Last, it asks the client to buy warehouse
 * cells and expects a not-enough-money code with the size still 16.
 */
using Tests.Growth;
using UnityEngine;
using Xunit;

namespace Tests.Items
{
    // 仓库：双击背包物品存入、双击仓库物品取回 (替身服务器搬动)；元宝不够买仓库格子时客户端拒绝，不发请求
    public class WarehouseTests
    {
        [Fact]
        public void ItemStoredFetchedBackAndCellsRefusedWithoutYuanbao()
        {
            using (new BagWorld())
            {
                // The mappings must be in place before OpenWindow instantiates these prefabs, or
                // the windows would be created without their scripts.
                foreach (var (prefab, script) in new[] { ("StoreHouse", "StoreHouseWndUI"), ("StoreHouse/StoreHouseWnd", "StoreHouseUI"),
                    ("StoreHouse/BagWnd", "BagUI"), ("StoreHouse/BagWnd/QuickSellWnd", "-QuickSellUI") })
                    UnityEngine.StandIn.EngineLoop.RegisterPrefabScript(prefab, script);
                StoreHouseWndUI.OpenWindow();
                GameObject house = StoreHouseWndUI.GetInstance().gameObject;
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.CheckStoreHouseItemListInit()));

                BagWorld.Cell(house, "BagWnd/ItemIcons", 0).SendMessage("OnDoubleClick");
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.storeHouseItem_[0] != null));
                Assert.Equal("强化石", MainPlayer.Instance.storeHouseItem_[0].reference.Name);
                // The emptied bag cell and the filled warehouse cell together show a move rather
                // than a copy.
                Assert.Null(MainPlayer.Instance.Bag[0]);

                BagWorld.Cell(house, "StoreHouseWnd/ItemIcons", 0).SendMessage("OnDoubleClick");
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.Bag[0] != null));
                // A count of 10 shows the whole stack came back.
                Assert.Equal(10, MainPlayer.Instance.Bag[0].count);

                Assert.Equal(ErrorCodes.MONEY_NOT_ENOUGH_CANNOT_UNLUCKGRIDS, MainPlayer.Instance.QuickBuyGrids(BagType.STOREHOUSE));
                // The size is unchanged at 16, so no cells were unlocked after the refusal.
                Assert.Equal(16, MainPlayer.Instance.storehouseSize);
            }
        }
    }
}
