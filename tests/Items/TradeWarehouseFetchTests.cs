/*
 * Puts one item into the role's warehouse and sets the bag to zero cells. It then fetches
 * warehouse cell 0 from the client and waits for the bag-full toast. Finally it checks that the
 * same item array is still in the role's store.
 */
using GameServer;
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Items
{
    // 背包满了: 仓库格子的双击 (取回) 被替身服务器拒绝, 告诉客户端背包空间不足 (PACKSPACE_NOT_ENOUGH); 物品还在仓库
    [Collection("GameServer")]
    public class TradeWarehouseFetchTests
    {
        [Fact]
        public void FetchingIntoAFullBag_IsToldTheBagIsFull()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                int[] stored = ItemService.NewItem(0, 20001, 10);
                net.Role.Store.Add(stored);
                // With zero cells the fetch has nowhere to go, whatever the item.
                net.Role.BagSize = 0;
                // The message label is shared across tests and may not exist yet, hence the null
                // check before the stale text is cleared.
                if (GameMessgeUI.instance_ != null)
                    GameMessgeUI.instance_.Gameinfos.Info.text = "";          // 前一个测试的提示
                MainPlayer.Instance.FetchItem(0);          // 仓库格子的双击: StoreHouseUI.OnBagItemDoubleClick
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "背包空间不足"));
                Assert.Contains(stored, net.Role.Store);
            }
        }
    }
}
