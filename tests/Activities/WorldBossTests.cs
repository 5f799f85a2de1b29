/*
 * Checks the world boss on map 351 against the test's game server. Run prepares maps, UI openers
 * and the result prefab, starts a role, enters the map and waits for the boss. It then runs the
 * test body, confirms the result window to go back to map 1 and empties the bag, clearing isInGame
 * in finally. The main role attacks through Hit, which sends real client packets. A second role on
 * another connection attacks through Deliver, which hands serialized requests straight to the
 * server for that session. ResultShown waits for the result window.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using GameServer;
using Tests.Dungeons;
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Activities
{
    // 世界BOSS (活动 7): 进地图 351, 华雄 (world_boss RoleRefId, Role.txt 20102, 200 血) 站在那里, 倒在角色们的攻击下; 结算按
    // 各角色的伤害排名次, 结算窗口的世界BOSS页显示名次的奖励 (world_boss Awards), 奖励只付一次
    public class WorldBossTests
    {
        const int BOSS = 740000;

        /// <summary>
        /// Each hit sends a UseSkill packet with skill index 0 aimed at the boss; the packet is
        /// disposed after sending.
        /// </summary>
        static void Hit(int times)
        {
            for (int i = 0; i < times; i++)
                using (MsgPacket.UseSkill use = new MsgPacket.UseSkill())
                {
                    use.SetSkillIndex(0);
                    use.SetTargetSn(BOSS);
                    use.Send();
                }
        }

        // 主角从洛阳进世界BOSS的地图, 地图载入完, BOSS 出现
        static void Enter(ServerLink net)
        {
            EnterMap(net);
            Assert.True(ServerLink.Pump(() => FightService.Of(net.Session).ContainsKey(BOSS)));
        }

        // 主角从洛阳进世界BOSS的地图, 地图载入完
        internal static void EnterMap(ServerLink net)
        {
            // The role starts on map 1 with an empty bag, so item counts start from zero.
            net.Role.Map = 1;
            Tests.Gameplay.FightTests.EmptyBag(net);
            // The cross-server configs are set only once, while the world boss config is set on
            // every entry so that its map is 351.
            if (MiscCross1V1Proxy.config == null)     // 进世界时的游戏配置: 结算窗口的打开方式看跨服战和世界BOSS的地图
            {
                new MiscCross1V1Proxy().SetConfig(new Cross1V1Config());
                new MiscCross3V3Proxy().SetConfig(new Cross3V3Config());
            }
            new MiscWorldBossProxy().SetConfig(new WorldBossConfig { MapRefId = 351 });
            // After the request, the map must finish loading as 351 and the player must be shown
            // before the boss can appear.
            MainPlayer.Instance.EnterWorldBoss();
            ActivityMapTests.MapLoaded(351);
            World.ShowPlayer();
        }

        static void Run(Action<ServerLink> body)
        {
            WorldServer.LoadMaps();
            UIEntity.Init(true);        // 结算窗口登记的打开方式 (EliteDumplicateResult)
            UnityEngine.StandIn.EngineLoop.RegisterPrefabScript("EliteDungeonResult", "EliteDumplicateResult");     // 宿主的那一行 (host/GameTables.cs)
            GameManager.isInGame = true;
            using (ServerLink net = GrowthRole.Start())
            {
                try
                {
                    Enter(net);
                    body(net);
                    // Confirming leaves the map; the next test expects the role back on map 1 with
                    // an empty bag.
                    EliteDumplicateResult.Instance.OnButtonRightClick();    // 确定: 离开, 回到洛阳
                    ActivityMapTests.MapLoaded(1);
                    Tests.Gameplay.FightTests.EmptyBag(net);
                }
                finally
                {
                    GameManager.isInGame = false;
                }
            }
        }

        internal static bool ResultShown()
        {
            // Waits up to 600 for the result window to become active.
            return ServerLink.Pump(() => EliteDumplicateResult.Instance != null && EliteDumplicateResult.Instance.gameObject.activeSelf, 600);
        }

        [Fact]
        public void TheBossFallsToTheHits_TheResultShowsTheAwardOfThePlace_PaidOnce()
        {
            Run(net =>
            {
                int money = net.Role.Money;
                // 普攻 25: 八下倒下; 主角的伤害 200, 第一名: 经验 300, 银两 200, 物品 20001 x5
                Hit(8);
                Assert.True(ResultShown());
                EliteDumplicateResult result = EliteDumplicateResult.Instance;
                Assert.Equal("300", result.LabelExp.text);
                Assert.Equal("200", result.LabelMoney.text);
                Assert.True(result.BtnLeft.activeSelf);     // 排行按钮
                // Money rises by exactly the first-place 200, and 5 of item 20001 reach the
                // client's bag.
                Assert.Equal(money + 200, net.Role.Money);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.BagGetAvailableCount(20001) == 5));

                // 倒下的BOSS不再挨打, 不再付奖励
                Hit(1);
                ServerLink.Pump(() => false, 20);
                Assert.Equal(money + 200, net.Role.Money);
                Assert.Equal(5, MainPlayer.Instance.BagGetAvailableCount(20001));
            });
        }

        // 另一个连接上的角色 (小乔) 的请求, 按客户端的编码交给替身服务器
        internal static void Deliver(ServerLink net, Session session, int pid, IntPtr msg)
        {
            // The request is serialized into a pinned 1024-byte buffer, the handle is freed, and
            // the bytes go to the server's OnPacket for that session; requests used here must fit
            // in 1024 bytes.
            byte[] buf = new byte[1024];
            GCHandle h = GCHandle.Alloc(buf, GCHandleType.Pinned);
            int size = ProtoID.Serialize(pid, msg, h.AddrOfPinnedObject(), buf.Length);
            h.Free();
            net.Server.OnPacket(session, pid, buf, 0, size);
        }

        // 两个角色打同一只: 主角 150, 小乔 50; 主角第一名 (经验 300), 小乔第二名 (银两 100, 物品 20001 x3)
        [Fact]
        public void TwoRolesHitTheSameBoss_EachGetsTheAwardOfItsPlaceByDamage()
        {
            Run(net =>
            {
                using (TcpClient other = new TcpClient("127.0.0.1", net.Server.Port))
                {
                    Assert.True(ServerLink.Pump(() => net.Server.Sessions.Count == 2));
                    Session session = net.Server.Sessions[1];
                    Role xq = new Role { Sn = 10002, Name = "小乔", Map = 351, Skills = { 1001 } };
                    session.Role = xq;
                    IntPtr show = Proto.World.Create();
                    Proto.World.get_show_player(show);
                    Deliver(net, session, ProtoID.World, show);
                    Proto.World.Free(show);
                    // Both sessions must see the same boss object, so damage from either lands on
                    // one hp.
                    Assert.Same(FightService.Of(net.Session)[BOSS], FightService.Of(session)[BOSS]);

                    // 4 hits of 25 take the boss from 200 to 100.
                    Hit(4);
                    Assert.True(ServerLink.Pump(() => FightService.Of(net.Session)[BOSS].Hp == 100));
                    IntPtr skill = Proto.C2SSkill.Create();
                    Proto.C2SSkill.UseSkill.set_target_sn(Proto.C2SSkill.get_use_skill(skill), BOSS);
                    // Two hits from the second role deal 50, then two more from the main role take
                    // the boss to 0, for totals of 150 and 50.
                    Deliver(net, session, ProtoID.C2SSkill, skill);
                    Deliver(net, session, ProtoID.C2SSkill, skill);
                    Proto.C2SSkill.Free(skill);
                    Hit(2);
                    Assert.True(ResultShown());
                    Assert.Equal("300", EliteDumplicateResult.Instance.LabelExp.text);
                    Assert.Equal(100, xq.Money);
                    Assert.Equal(3, xq.Bag.Find(s => s[1] == 20001)[2]);
                    // After the fall the boss is gone from the second session's fight list too.
                    Assert.False(FightService.Of(session).ContainsKey(BOSS));
                }
            });
        }
    }
}
