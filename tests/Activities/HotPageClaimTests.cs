using System.Linq;
using GameServer;
using Tests.Dungeons;
using UnityEngine;
using Xunit;

namespace Tests.Activities
{
    // 热门活动页的领奖：替身服务器按页面的配置 (tl_common_config、limit_time_gift、排行奖励) 和角色的状态回答
    public class HotPageClaimTests
    {
        static int Count(WorldServer server, int refid)
        {
            lock (server.Server.Lock)       // 服务器的处理函数在它的线程上改背包
            {
                // Bag rows are int arrays with the refid at index 1 and the count at index 2.
                // Stacks of the same refid are summed, and the result is 0 when there are none.
                return server.Role.Bag.Where(slot => slot[1] == refid).Sum(slot => slot[2]);
            }
        }

        static void Wait()
        {
            // The condition is never true, so Pump runs up to its limit of 20. This gives the
            // server time to answer requests that are expected to change nothing.
            WorldServer.Pump(() => false, 20);
        }

        // 战斗力比拼: 到达的档 (战斗力 100) 领一次, 下一档 (1000) 没到
        [Fact]
        public void TierPageClaimsTheReachedTierOnce()
        {
            MiniGameScene.Load("item_mgr:Item.txt");
            using (WorldServer server = new WorldServer())
            {
                HotTLFightVal page = new GameObject("HotFightValUI").AddComponent<HotTLFightVal>();
                page.DoAward();
                // The first claim marks tier 1 and gives 2 of item 20001.
                Assert.True(WorldServer.Pump(() => ActivityData.Instance.IsFightValAward(1)));
                Assert.Equal(2, Count(server, 20001));
                page.DoAward();
                Wait();
                Assert.False(ActivityData.Instance.IsFightValAward(2));
                // After the repeat claim the count is still 2, and tier 2 stays unclaimed.
                Assert.Equal(2, Count(server, 20001));
                UnityEngine.Object.Destroy(page.gameObject);
            }
        }

        // 坐骑 (替身不记) 哪一档都没到; 限时礼包只给一次; 排行奖励按名次: 等级第 6 名不在 limit_time_levelrank 的前 3 名里
        [Fact]
        public void UnreachedTiersAndRanksGiveNothing_TheGiftOnce()
        {
            using (WorldServer server = new WorldServer())
            {
                GameObject go = new GameObject("HotPages");
                go.AddComponent<HotTLHorseTrain>().DoAward();
                go.AddComponent<HotTLLevelRank>().DoAward();
                Wait();
                // Neither claim put anything in the bag.
                Assert.Empty(server.Role.Bag);

                HotTLGift gift = go.AddComponent<HotTLGift>();
                gift.DoAward();
                Assert.True(WorldServer.Pump(() => Count(server, 20005) == 1));
                gift.DoAward();
                Wait();
                // The 3 here is what a single gift claim gives. A second grant would have raised
                // it.
                Assert.Equal(3, Count(server, 20001));
                UnityEngine.Object.Destroy(go);
            }
        }

        // 商场折扣、商场限量开着时的抢购商品 (Store.txt 7、8): 按折扣价扣元宝; 限量的每人 2 个, 买了 1 个再买 2 个被拒绝
        [Fact]
        public void RushGoodsCostTheDiscountPrice_TheLimitRefusesMore()
        {
            MiniGameScene.Load("item_mgr:Item.txt");
            MainPlayer.Instance.ResetAllStore();
            using (WorldServer server = new WorldServer())
            {
                server.Role.Ingot = 300;
                // Entering the world sends the store data, and ItemService sends the ingot count.
                // The pump waits for store ref 8 and an amount of 300.
                server.Server.OnEnteredWorld(server.Session);
                ItemService.OnEnterWorld(server.Session);       // 进入地图时的元宝数 (LoginService 发)
                Assert.True(WorldServer.Pump(() => MainPlayer.Instance.GetStoreRef(8) != null && MainPlayer.Instance.amount == 300));
                MainPlayer.Instance.BuyStoreItem(7);
                MainPlayer.Instance.BuyStoreItem(8);
                Assert.True(WorldServer.Pump(() => MainPlayer.Instance.GetStoreRef(8).current_count == 1));
                MainPlayer.Instance.BuyStoreItem(8, 2);
                Wait();
                // Both discounted purchases together cost 60 + 50 = 110, leaving 190. The refused
                // purchase of 2 cost nothing.
                Assert.Equal(300 - 60 - 50, server.Role.Ingot);
                // Having 1 and asking for 2 more would exceed the limit of 2, so the count stays
                // at 1.
                Assert.Equal(1, MainPlayer.Instance.GetStoreRef(8).current_count);
                server.Role.Ingot = 0;          // 客户端的元宝回到 0 (别的测试按没有元宝算)
                // This pushes the server's 0 ingots to the client, and the pump waits until they
                // arrive.
                ItemService.SendIngot(server.Session);
                Assert.True(WorldServer.Pump(() => MainPlayer.Instance.amount == 0));
            }
        }
    }
}
