/*
 * Puts 5 of item 20001 into two cells, holding 1 and 4, on both server and client. It then
 * exchanges them for 20005 in the limited-time exchange. The exchange must succeed and empty both
 * cells, which shows the materials are counted across cells.
 */
using GameServer;
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Items
{
    // 限时兑换的材料分在两格 (强化石 1 + 4, 仓库取回的另占一格): 5 个够换号令竹简, 两格都扣掉
    [Collection("GameServer")]
    public class TradeExchangeStacksTests
    {
        [Fact]
        public void MaterialsInTwoCells_AreEnoughForTheExchange()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                // The bag is emptied first, so the two cells at index 0 and 1 are the only 20001
                // stacks.
                Tests.Gameplay.FightTests.EmptyBag(net);
                foreach (int[] it in new[] { ItemService.NewItem(0, 20001, 1), ItemService.NewItem(1, 20001, 4) })
                {
                    net.Role.Bag.Add(it);
                    ItemService.SendAdd(net.Session, 0, it);
                }
                // The client total must reach 5 before the exchange, so the window sees enough
                // materials.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.BagGetAvailableCount(20001) == 5));

                LimitTimeExchangeItem.OpenLimitTimeExchangeItem();
                UnityEngine.Object.FindObjectOfType<LimitTimeExchangeItem>().SendMessage("OnExchange", 20005);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.BagGetAvailableCount(20005) == 1));
                Assert.Equal(0, MainPlayer.Instance.BagGetAvailableCount(20001));
                // Closing all windows keeps the exchange window from leaking into later tests.
                WindowControl.CloseAll();
            }
        }
    }
}
