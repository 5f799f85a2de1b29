/*
 * Plays activity maps and a field boss through a ServerLink session with the maps loaded. Entering
 * an activity map sends the client's request. Loaded then waits in turn for the server's map, the
 * client's map, its scene loads and the expected number of monsters. Hit sends a skill-0 use
 * packet at a monster's serial number once per hit. The theory checks the dungeon result and the
 * credited money after both monsters fall, then leaves to map 1. The boss test reads the boss's
 * placement and stats from the server's monster list and checks its drop in the bag.
 */
using System;
using GameServer;
using Tests.Dungeons;
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Activities
{
    // 活动地图的怪: 帮会副本 (31, 地图 352) 和血战到底 (11, 地图 353) 的两只怪 (Map.txt Monster) 倒下时同剧情副本结算
    // (Map.txt ExpAward, MoneyAward); 野外BOSS 站在 boss_select 放它的地方, 倒下时它的掉落 (Role.txt drop_item) 进背包
    public class ActivityMapTests
    {
        static void Hit(int sn, int times)
        {
            for (int i = 0; i < times; i++)
                using (MsgPacket.UseSkill use = new MsgPacket.UseSkill())
                {
                    // Each hit builds a new UseSkill packet, sends it and disposes it.
                    use.SetSkillIndex(0);
                    use.SetTargetSn(sn);
                    use.Send();
                }
        }

        // 客户端换到地图 map: 地图的载入 (载入场景, 主场景) 走完再放开网络 (测试进程里走不到载入的收尾); 载入完的主场景关掉之前开的窗口
        internal static void MapLoaded(int map)
        {
            Assert.True(ServerLink.Pump(() => World.currentMapRefid == map));
            // The wait for the loader scene is not asserted, since only reaching the Main scene
            // within 2000 is required.
            ServerLink.Pump(() => UnityEngine.StandIn.EngineLoop.LoadedSceneName == "AsyncLevelLoader", 200);
            Assert.True(ServerLink.Pump(() => UnityEngine.StandIn.EngineLoop.LoadedSceneName == "Main", 2000));
            NetworkManager.SetHolding(false);
        }

        // 地图载入完, 地图上的怪出现
        static void Loaded(ServerLink net, int map, int monsters)
        {
            Assert.True(ServerLink.Pump(() => net.Role.Map == map));
            MapLoaded(map);
            World.ShowPlayer();
            // Only when the server's list for this session holds exactly the expected number of
            // monsters are the targets ready to be hit.
            Assert.True(ServerLink.Pump(() => FightService.Of(net.Session).Count == monsters));
        }

        [Theory]
        [InlineData(31, 352, 150, 80)]
        [InlineData(11, 353, 120, 60)]
        public void TheMapsTwoMonstersFall_ItEndsInTheResultOfItsMap(int activity, int map, int exp, int money)
        {
            WorldServer.LoadMaps();
            using (ServerLink net = GrowthRole.Start())
            {
                net.Role.Map = 1;
                net.Role.Group = "龙骧营";
                if (activity == 31)
                    MainPlayer.Instance.EnterGroupDungeon();
                else
                    ActivityUIOpener.GotoBloodyBattle();
                Loaded(net, map, 2);
                // Money is read after the map has loaded, so the check below only sees the
                // result's payout: silver + money.
                int silver = net.Role.Money;
                // The two monster serials are 710000 and 710001, and each gets four hits.
                Hit(710000, 4);
                Hit(710001, 4);
                Assert.True(ServerLink.Pump(() => World.IsDungeonFinished && ActivityData.Instance.mDungeonExp == exp && ActivityData.Instance.mDungeonMoney == money));
                Assert.Equal(silver + money, net.Role.Money);
                Assert.True(DungeonService.Cleared(net.Role));
                MainPlayer.Instance.ExitDungeon();
                MapLoaded(1);
            }
        }

        // 张角 (Role.txt 20100, 120 血) 在洛阳 (20, 25); 五下倒下, 掉落 强化石 x3 (rate 10000) 进背包; 再载入地图, 它又站在那里
        [Fact]
        public void TheFieldBossStandsWhereTheConfigPlacesIt_ItsFallPaysItsDrop()
        {
            WorldServer.LoadMaps();
            using (ServerLink net = GrowthRole.Start())
            {
                // The bag is emptied before the fight so the 3 counted for item 20001 come only
                // from the boss's drop. It is emptied again at the end for the tests that follow.
                Tests.Gameplay.FightTests.EmptyBag(net);
                net.Role.Map = 1;
                World.ShowPlayer();
                Assert.True(ServerLink.Pump(() => FightService.Of(net.Session).ContainsKey(730000)));
                FightService.Monster boss = FightService.Of(net.Session)[730000];
                // Comparing as floats puts refid, position and hp in one array. 20100 and 120 are
                // exact as floats, so the equality holds.
                Assert.Equal(new[] { 20100f, 20f, 25f, 120f }, new[] { boss.Refid, boss.X, boss.Y, boss.Hp });
                Hit(730000, 5);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.BagGetAvailableCount(20001) == 3));
                World.ShowPlayer();
                Assert.True(ServerLink.Pump(() => FightService.Of(net.Session).ContainsKey(730000)));
                Tests.Gameplay.FightTests.EmptyBag(net);
            }
        }
    }
}
