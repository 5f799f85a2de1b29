/*
 * Dungeon tests and the helpers the other dungeon test classes share. EnterDungeon starts the
 * in-process server, enters the city and then dungeon 201, and waits for its two monsters. Strike
 * sends skill packets, Relogin forces a reconnect and waits for the Main scene to load again, and
 * Forget resets the client state a test leaves behind. Callers use them in that order and call
 * Forget in a finally block inside the server's using, so cleanup runs before Dispose disconnects.
 * The static constructor registers the result window and hunt score panel scripts before any test
 * opens them.
 */
using System;
using System.Linq;
using Tests.Gameplay;
using Tests.Login;
using Tests.Social;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Dungeons
{
    // 剧情副本里重新登录: 剩下的怪带着它们的血量再出现, 打完的副本再收到结算 (结算窗口的关闭离开副本);
    // 副本的怪按 Role.txt 的一行起名、定等级; 自由夺宝的宝箱银箱在先
    public class RuleDungeonTests
    {
        static RuleDungeonTests()
        {
            // Runs once, before any member of this class is used, so both prefabs already have
            // their scripts when their windows first open.
            EngineLoop.RegisterPrefabScript("Reward", "DungeonResult");       // 宿主的行 (host/GameTables.cs): 结算窗口、主界面的夺宝积分面板
            EngineLoop.RegisterPrefabScript("Mianface/FreeTreasureScore", "FreeTreasureScore");
        }

        // 主角的第一个技能 (横扫 1 级, 25) 打 sn 的怪 n 下
        internal static void Strike(int sn, int n)
        {
            // Sends one packet per hit. At 25 damage a hit, Strike(710000, 2) takes a 100 Hp
            // monster to 50.
            for (int i = 0; i < n; i++)
                using (MsgPacket.UseSkill use = new MsgPacket.UseSkill())
                {
                    // The using disposes each packet right after it is sent.
                    use.SetSkillIndex(0);
                    use.SetTargetSn(sn);
                    use.Send();
                }
        }

        // 主角从城里 (地图 1) 进剧情副本 201, 地图载入完 (GameManager 发 show_player), 副本的两只怪出现
        internal static WorldServer EnterDungeon()
        {
            WorldServer.LoadMaps();
            WorldServer server = new WorldServer();
            // Skill 1001 is added to the server-side role before the client enters the world.
            server.Role.Skills.Add(1001);
            // Sets the cross-server proxy configs only on the first call in the process; later
            // calls reuse them.
            if (MiscCross1V1Proxy.config == null)     // 进世界时的游戏配置 (LoginService): 结算窗口的打开方式看跨服战的地图
            {
                new MiscCross1V1Proxy().SetConfig(new Cross1V1Config());
                new MiscCross3V3Proxy().SetConfig(new Cross3V3Config());
            }
            // Enters the city first so the dungeon move starts from a loaded map.
            WorldServer.EnterCity(server.Session);
            MainPlayer.Instance.EnterDungeon(201, -1);
            // Waits up to 2000 frames until the server lists two monsters for this session and the
            // client has seen 710001. The caller owns and disposes the returned server.
            Assert.True(WorldServer.Pump(() => GameServer.FightService.Of(server.Session).Count == 2 && ClientRole.Find(710001) != null, 2000));
            return server;
        }

        // 下一次 ping 时替身服务器断开, 客户端重连、重新登录, 回到副本: 主场景再载入完
        internal static void Relogin(WorldServer server)
        {
            // Counts only loads of "Main"; the loader scene in between is not counted.
            int loads = 0;
            Action<string> loaded = name => loads += name == "Main" ? 1 : 0;
            EngineLoop.SceneLoaded += loaded;
            // Takes the last session because each reconnect adds a new one at the end.
            ReconnectTests.DropAtNextPing(server.Server, server.Server.Sessions.Last(), false);
            Assert.True(WorldServer.Pump(() => loads > 0, 3000));
            // Unsubscribes so scene loads in later tests do not reach this closure.
            EngineLoop.SceneLoaded -= loaded;
        }

        // 测试后: 出现过的 NPC、怪和地图物件 (宝箱; 场景换掉后它们的物体已销毁) 不留给别的测试; 主角回到 1 级, 不在游戏里, 没进过副本
        internal static void Forget()
        {
            // For each map, creates a native EnterCount with only its id set, passes it to
            // OnSetEnter, then frees it.
            foreach (int map in new[] { 201, 202 })
            {
                IntPtr ec = Proto.EnterCount.Create();
                Proto.EnterCount.set_id(ec, map);
                MainPlayer.Instance.OnSetEnter(ec);
                Proto.EnterCount.Free(ec);
            }
            // Destroys every role except the main player.
            foreach (ClientRole role in ClientRole.All(r => r != MainPlayer.Instance))
                ClientRole.Destroy(role);
            // Find with a match-all predicate returns any remaining object. The loop ends once
            // onDestroy has removed them all.
            for (MapObject mo; (mo = MapObject.Find(m => true)) != null; )
                MapObject.onDestroy(mo.sn);
            RoleObject.ResetMainPlayer();       // 主角的物体也不留 (场景换掉后已销毁, 它还在听主角的事件)
            GameManager.isInGame = false;
            LevelTests.Reset();
        }

        [Fact]
        public void ARelogInTheDungeonKeepsTheMonstersHp_InTheClearedOneItsResultComesAgainAndItsCloseLeaves()
        {
            using (WorldServer server = EnterDungeon())
            {
                // The finally runs Forget even when an assert fails, and before the using disposes
                // the server.
                try
                {
                    Strike(710000, 2);
                    // Two hits of 25 take 710000 from 100 to 50.
                    Assert.True(WorldServer.Pump(() => ClientRole.Find(710000)?.Hp == 50));
                    Relogin(server);
                    // 重新出现的怪还是 50/100; 再打一下从 50 接着掉 (没有回满)
                    Assert.True(WorldServer.Pump(() => ClientRole.Find(710000)?.Hp == 50 && ClientRole.Find(710001)?.Hp == 100));
                    // 50 - 25 = 25 shows the Hp carried over the relogin.
                    Strike(710000, 1);
                    Assert.True(WorldServer.Pump(() => ClientRole.Find(710000)?.Hp == 25));

                    // 打完: 结算窗口; 它开着时重新登录 (换场景关掉所有窗口), 服务器再发结算, 它再打开; 关闭离开副本回城
                    Strike(710000, 1);
                    Strike(710001, 4);
                    Assert.True(WorldServer.Pump(() => WindowControl.CheckWindowShow(WindowID.WT_DungeonResult), 2000));
                    Relogin(server);
                    Assert.True(WorldServer.Pump(() => WindowControl.CheckWindowShow(WindowID.WT_DungeonResult), 2000));
                    // The reopened window shows the dungeon's name and 100 exp.
                    DungeonResult result = ServerLink.Find<DungeonResult>();
                    Assert.Equal("黄巾初起", result.LabelName.text);
                    Assert.Equal("100", result.LabelExp.text);
                    // Sends OnClose as an engine message by name, the same way the close button
                    // would.
                    result.SendMessage("OnClose");
                    Assert.True(WorldServer.Pump(() => World.currentMapRefid == 1, 2000));
                    Assert.Null(MapObject.FindBySN(650005));            // 副本的宝箱随旧地图离开
                    // Money is 50 after two result deliveries, so the reward was paid out once.
                    Assert.Equal(50, server.Role.Money);                // 结算的银两只给了一次
                }
                finally
                {
                    Forget();
                }
            }
        }

        // 广宗之战 (Map.txt 202, 打完 201 后) 的怪是 Role.txt 20006: 黄巾力士, 6 级, 血量 20 x 6;
        // 自由夺宝 (活动 74) 里击倒的第三只怪开第一个宝箱: 银宝箱 (主界面的积分面板)
        [Fact]
        public void TheNextDungeonsMonstersAreTheirRoleRows_TheHuntsThirdKillOpensASilverBox()
        {
            using (WorldServer server = EnterDungeon())
            {
                try
                {
                    // Joins the hunt before any kill so that every kill below is counted.
                    MainPlayer.Instance.FreeTreesureReqEnter();        // 自由夺宝窗口的进入
                    Strike(710000, 4);
                    Strike(710001, 4);
                    Assert.True(WorldServer.Pump(() => WindowControl.CheckWindowShow(WindowID.WT_DungeonResult), 2000));
                    ServerLink.Find<DungeonResult>().SendMessage("OnClose");
                    Assert.True(WorldServer.Pump(() => World.currentMapRefid == 1, 2000));
                    MainPlayer.Instance.EnterDungeon(202, -1);
                    // Waits on the refid as well, because sn 710000 is reused by 202's monster.
                    Assert.True(WorldServer.Pump(() => World.currentMapRefid == 202 && ClientRole.Find(710000)?.refid == 20006, 2000));
                    ClientRole monster = ClientRole.Find(710000);
                    Assert.Equal("黄巾力士", monster.Name);
                    Assert.Equal(6, monster.Level);
                    // 20 x 6 = 120.
                    Assert.Equal(120, monster.MaxHp);
                    // Five hits of 25 (125) kill the 120 Hp monster. It is the third kill after
                    // the two in 201, so kill_count becomes 3.
                    Strike(710000, 5);
                    Assert.True(WorldServer.Pump(() => ActivityData.freeTreasureData.updateData.kill_count == 3));
                    // Passing true to GetComponentInChildren also searches inactive children of
                    // the main face.
                    FreeTreasureScore hud = WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.MAIN_FACE, false).GetComponentInChildren<FreeTreasureScore>(true);
                    Assert.Equal("银宝箱：1", hud.lblSilver.text);
                    Assert.Equal("金宝箱：0", hud.lblGold.text);
                }
                finally
                {
                    Forget();
                }
            }
        }
    }
}
