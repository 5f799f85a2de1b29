/*
 * OnMap loads role data, a model, the maps and the coroutine engine, opens a ServerLink and moves
 * the player to a map, returning the link for the caller to dispose. The test checks that the
 * guard and storyteller appear on map 1. On hook map 401 neither appears, and a ping leaves the
 * role's state at 0. Ping is also used elsewhere to wait until the server has counted one more
 * ping.
 */
using Tests.Social;
using Xunit;

namespace Tests.Gameplay
{
    // 守城兵、说书先生只在 MapObjectConfig.txt 放它们的地图上 (城里, 地图 1)
    public class NpcMapTests
    {
        // 替身服务器把主角送到地图 map (World add_done), 客户端载入完 (show_player)
        internal static ServerLink OnMap(int map)
        {
            Global.role_mgr.ReloadDataFromMem(ServerLink.Table("Role.txt"), 1, false);
            FightTests.Model(20001);
            Tests.Dungeons.WorldServer.LoadMaps();
            XYCoroutineEngine.Load();
            ServerLink net = new ServerLink();
            MoveTo(net, map);
            return net;
        }

        static void MoveTo(ServerLink net, int map)
        {
            World.Clear();                              // 别的测试留下的地图不算到达
            // MoveTo runs under the server's lock so it does not interleave with the server's own
            // handling of this session.
            lock (net.Server.Lock)
                GameServer.DungeonService.MoveTo(net.Session, map, 0, 0);
            Arrive(map);
        }

        // 测试进程里没有场景: 载入地图的收尾 (放开网络) 走不到, 这里放开
        static void Arrive(int map)
        {
            // Holding is released inside the condition, on every pump round, until the client
            // reports the target map.
            Assert.True(ServerLink.Pump(() => { NetworkManager.SetHolding(false); return World.currentMapRefid == map; }));
            World.ShowPlayer();
        }

        internal static void Ping(ServerLink net)
        {
            // The count before sending lets the wait tell that this ping, not an earlier one, was
            // handled.
            int pings = net.Session.Pings;
            using (MsgPacket.PingServer ping = new MsgPacket.PingServer())
            {
                ping.Send();
            }
            Assert.True(ServerLink.Pump(() => net.Session.Pings > pings));
        }

        // 城里两个都出现; 挂机地图 401 上没有, 那里的 ping 不击杀主角
        [Fact]
        public void TheGuardAndTheStorytellerStandInTheCityOnly_TheHookMapIsSafe()
        {
            using (ServerLink net = OnMap(1))
            {
                // The storyteller's sn is 700000 plus the role sn's last three digits: 1234 gives
                // 701234.
                int guard = GameServer.LoginService.GuardSn(net.Role), teller = 700000 + net.Role.Sn % 1000;
                Assert.True(ServerLink.Pump(() => ClientRole.Find(guard) != null && ClientRole.Find(teller) != null));
                // Destroying both makes the later Null checks on map 401 show they were not sent
                // again.
                ClientRole.Destroy(ClientRole.Find(guard));
                ClientRole.Destroy(ClientRole.Find(teller));

                // Level 2 is the lowest level the hook accepts.
                net.Role.Level = 2;
                MainPlayer.Instance.RequestOnlineHook();
                Arrive(401);
                Ping(net);
                Assert.Equal(0, net.Role.State);
                Assert.Null(ClientRole.Find(guard));
                Assert.Null(ClientRole.Find(teller));
                ServerLink.Pump(() => UnityEngine.StandIn.EngineLoop.LoadedSceneName == "Main", 2000);     // 挂机地图的载入走完, 别的测试不接着它
            }
        }
    }
}
