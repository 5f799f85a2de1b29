/*
 * Checks the time-limited level-up award pages against the test's game server; the class joins the
 * "GameServer" collection. Start clears unfinished level loaders, starts a growth role, enters the
 * world and waits for the bag size. Tests then claim through HotTLUpLevel40 or HotTLUpLevel60 and
 * read the server's bag through Count, which holds the server lock.
 */
using System.Linq;
using GameServer;
using Tests.Gameplay;
using Tests.Growth;
using Tests.Social;
using UnityEngine;
using Xunit;

namespace Tests.Activities
{
    // 限时冲级40/60 (热门活动页 23、24): 角色等级到了 limit_time_levelup 的那一档才给, 每个角色一次
    [Collection("GameServer")]
    public class TimeLimitLevelTests
    {
        /// <summary>
        /// Sums slot[2] over the server role's bag slots whose slot[1] equals refid; the lock keeps
        /// the server thread from changing the bag while it is read.
        /// </summary>
        static int Count(ServerLink net, int refid)
        {
            lock (net.Server.Lock)
            {
                return net.Role.Bag.Where(slot => slot[1] == refid).Sum(slot => slot[2]);
            }
        }

        // 进入世界时服务器发的背包格数 (领奖前客户端查背包有没有空位)
        static ServerLink Start()
        {
            foreach (AsyncLevelLoader loader in UnityEngine.Object.FindObjectsOfType<AsyncLevelLoader>())
                UnityEngine.Object.Destroy(loader.gameObject);      // 别的测试没载完的换图: 它的"正在进入场景"会盖住提示
            ServerLink net = GrowthRole.Start();
            DailyAwardService.EnterWorld(net.Session);
            // The claim checks for free bag space, so the test waits until the client has the bag
            // size of 60.
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.bagSize == 60));
            return net;
        }

        // 服务器的 --exp-rate: 经验丹的 100 经验算 20000 次, 1 级的角色升到 49 级; 40 级的奖励领一次, 再领被拒绝
        [Fact]
        public void AnExpPillAtTheRunsRateReachesFortyWhoseAwardIsPaidOnce()
        {
            using (ServerLink net = Start())
            {
                // The server's rate is saved here and restored in finally so other tests keep it.
                int rate = ItemService.ExpRate;
                ItemService.ExpRate = 20000;
                GameObject go = new GameObject("HotTLUpLevel40UI");
                try
                {
                    Global.role_mgr.ReloadDataFromMem(ServerLink.Table("Role.txt"), 1, false);
                    // The pill goes into the server bag and is announced to the client; the client
                    // must see it before BagUseItem(0) can use it.
                    int[] pill = ItemService.NewItem(0, 20004, 1);
                    net.Role.Bag.Add(pill);
                    ItemService.SendAdd(net.Session, 0, pill);
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.BagGetAvailableCount(20004) == 1));
                    Assert.Equal(ErrorCodes.NONE, MainPlayer.Instance.BagUseItem(0));
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Level == 49));

                    HotTLUpLevel40 page = go.AddComponent<HotTLUpLevel40>();
                    page.DoAward();
                    // The 40 tier pays 5 of item 20001 into the server bag; the second claim is
                    // refused with a toast and the count stays 5.
                    Assert.True(ServerLink.Pump(() => Count(net, 20001) == 5));
                    page.DoAward();
                    Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "奖励已领取"));
                    Assert.Equal(5, Count(net, 20001));
                }
                finally
                {
                    ItemService.ExpRate = rate;
                    UnityEngine.Object.Destroy(go);
                    LevelTests.Reset();
                }
            }
        }

        // 等级没到那一档: 服务器不给 (1311); 49 级领不到 60 级的
        [Fact]
        public void BelowTheTiersLevelTheAwardIsRefused()
        {
            using (ServerLink net = Start())
            {
                GameObject go = new GameObject("HotTLUpLevel");
                try
                {
                    // 39 is below the 40 tier, so the server refuses.
                    net.Role.Level = 39;
                    go.AddComponent<HotTLUpLevel40>().DoAward();
                    Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "该等级礼包不可领取"));
                    // Clears the toast text so the next Pump waits for a fresh refusal, not the
                    // one already on screen.
                    GameMessgeUI.instance_.Gameinfos.Info.text = "";
                    net.Role.Level = 49;
                    go.AddComponent<HotTLUpLevel60>().DoAward();
                    Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "该等级礼包不可领取"));
                    // Neither refused claim put anything into the server bag.
                    Assert.Empty(net.Role.Bag);
                }
                finally
                {
                    UnityEngine.Object.Destroy(go);
                }
            }
        }
    }
}
