using Tests.Dungeons;
using Xunit;

namespace Tests.Activities
{
    // 进活动地图：世界BOSS (7)、帮会副本 (31)、血战到底 (11) 的进入请求由替身服务器按规则回答：进活动配置的地图，或拒绝
    public class ActivityEnterTests
    {
        static void Wait()
        {
            WorldServer.Pump(() => false, 20);
        }

        [Fact]
        public void WorldBossEntersItsMapOnceADay_LeavingGoesBack()
        {
            using (WorldServer server = new WorldServer())
            {
                server.Role.Map = 1;
                MainPlayer.Instance.EnterWorldBoss();
                Assert.True(WorldServer.Pump(() => server.Role.Map == 351));
                Assert.True(WorldServer.Pump(() => MainPlayer.Instance.GetActEnterCount(7) == 1));

                MainPlayer.Instance.ExitDungeon();
                Assert.True(WorldServer.Pump(() => server.Role.Map == 1));
                MainPlayer.Instance.EnterWorldBoss();
                // A refusal changes nothing, so there is no condition to pump for: the fixed Wait
                // gives the server time to answer before checking that the map is still 1 and the
                // count still 1.
                Wait();
                Assert.Equal(1, server.Role.Map);
                Assert.Equal(1, server.Role.ActEnterCount[7]);
            }
            // 客户端的已进入次数回到 0 (别的测试按一次没进算)
            System.IntPtr msg = Proto.Misc.Create();
            Proto.Misc.set_subid(msg, Proto.Misc.set_enter);
            Proto.EnterCount.set_type(Proto.Misc.get_set_enter(msg), 1);
            Proto.EnterCount.set_id(Proto.Misc.get_set_enter(msg), 7);
            MiscProcessor.OnMisc(msg);
            Proto.Misc.Free(msg);
        }

        // 帮会副本要有帮会；血战到底进等级够的地图 (bloody_battle)
        [Fact]
        public void GuildDungeonNeedsAGuild_BloodyBattleTakesTheMapOfTheLevel()
        {
            using (WorldServer server = new WorldServer())
            {
                server.Role.Map = 1;
                MainPlayer.Instance.EnterGroupDungeon();
                Wait();
                Assert.Equal(1, server.Role.Map);

                server.Role.Group = "龙骧营";
                MainPlayer.Instance.EnterGroupDungeon();
                Assert.True(WorldServer.Pump(() => server.Role.Map == 352));
                ActivityUIOpener.GotoBloodyBattle();
                Assert.True(WorldServer.Pump(() => server.Role.Map == 353));
            }
        }
    }
}
