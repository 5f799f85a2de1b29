/*
 * Story dungeon tests against a WorldServer. Start loads the maps, shows the player and waits
 * until 10 military orders and the story config have arrived; each test disposes the server it
 * returns. The tests cover the chapter page node states, refused entries and raids that spend no
 * orders, buying orders with ingots up to 100, and an order card adding 10.
 */
using GameServer;
using Xunit;

namespace Tests.Dungeons
{
    // 剧情副本：地图载入完后替身服务器发来副本配置、军令和剧情进度，剧情副本窗口的章节页按它们显示每个节点的状态
    public class DungeonTests
    {
        static WorldServer Start()
        {
            WorldServer.LoadMaps();
            WorldServer server = new WorldServer();
            World.ShowPlayer();
            // Both values arrive only after the player is shown; a test starting earlier would
            // read defaults.
            Assert.True(WorldServer.Pump(() => MainPlayer.Instance.military_orders == 10 && Global.config.story_dungeon.story != null));
            return server;
        }

        [Fact]
        public void ChapterPageShowsEachNodesStateAndFreeCount()
        {
            using (Start())
            {
                StoryDumplicate.OpenStoryDumplicate(0);
                // Nodes of the first chapter on the page just opened.
                DungeonItem[] nodes = StoryDumplicate.Instance.ChapterItems[0].DungeonItems;
                Assert.True(nodes[0].CanChallenged());
                // The free count text starts with a space.
                Assert.Equal(" 3/3", nodes[0].DayFreeCount.text);
                Assert.False(nodes[1].CanChallenged());
                Assert.True(nodes[1].LockBg.activeSelf);
                Assert.True(nodes[2].LevelRequest.gameObject.activeSelf);
            }
        }

        // 服务器拒绝的请求不扣军令：没通过前一个副本、等级不够、扫荡没通过的副本；可进的副本扣地图表的军令
        [Fact]
        public void RefusedEntriesAndRaidsSpendNoOrders()
        {
            using (Start())
            {
                // Entries into 202 and 203 and a raid of 201 are all refused, per the asserts that
                // follow.
                MainPlayer.Instance.EnterDungeon(202, -1);
                MainPlayer.Instance.EnterDungeon(203, -1);
                MainPlayer.Instance.WipeDungeon(201, 1);
                WorldServer.Pump(() => false, 20);
                // Orders still 10 and FinishedStoryIndex still -1, so none of the three requests
                // took effect.
                Assert.Equal(10, MainPlayer.Instance.military_orders);
                Assert.Equal(-1, MainPlayer.Instance.FinishedStoryIndex);
            }
        }
        // 元宝补满军令：扣配置的价格 (20)，军令补到上限 (100)；已满时服务器拒绝，不再扣元宝
        [Fact]
        public void YuanbaoFillsTheOrdersUpToTheMaximum()
        {
            using (WorldServer server = Start())
            {
                server.Role.Ingot = 300;
                MainPlayer.Instance.SupplyMilitrayOrders();
                // One purchase fills the orders to 100.
                Assert.True(WorldServer.Pump(() => MainPlayer.Instance.military_orders == 100));
                MainPlayer.Instance.SupplyMilitrayOrders();
                WorldServer.Pump(() => false, 20);
                Assert.Equal(1, MainPlayer.Instance.military_orders_buy_count);
                // Worked: 300 − 20 for the one purchase = 280; the second request cost nothing.
                Assert.Equal(280, server.Role.Ingot);
                server.Role.Ingot = 0;          // 客户端的元宝回到 0 (别的测试按没有元宝算)
                // Sends the reset ingot count to the client, so the client side is back at 0 too.
                ItemService.SendIngot(server.Session);
                Assert.True(WorldServer.Pump(() => !MainPlayer.Instance.AmountIsEnough(1)));
            }
        }
        // 军令卡 (Item.txt 505, 道具功能 3)：背包里用掉一张，军令加 10
        [Fact]
        public void AnOrderCardAddsTenOrders()
        {
            using (WorldServer server = Start())
            {
                // Reloads Item.txt so item 505 is known to the client.
                Global.item_mgr.ReloadDataFromMem(System.IO.File.ReadAllText(Server.FindDataFile("res/resource/Item.txt")), 1, false);
                DailyAwardService.EnterWorld(server.Session);      // 进入地图时的背包格数
                int[] card = ItemService.NewItem(0, 505, 1);
                server.Role.Bag.Add(card);
                // The card is added on the server bag first, then announced to the client.
                ItemService.SendAdd(server.Session, 0, card);
                Assert.True(WorldServer.Pump(() => MainPlayer.Instance.BagGetAvailableCount(505) == 1));
                // The client accepts the use locally and returns ErrorCodes.NONE.
                Assert.Equal(ErrorCodes.NONE, MainPlayer.Instance.BagUseItemByRefid(505));
                // 10 + 10 = 20 orders.
                Assert.True(WorldServer.Pump(() => MainPlayer.Instance.military_orders == 20));
                // The server removed the used card from the bag.
                Assert.Empty(server.Role.Bag);
            }
        }
    }
}
