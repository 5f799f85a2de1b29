using System.Linq;
using Tests.Dungeons;
using Xunit;

namespace Tests.Activities
{
    // 活动地图的进入: 皇宫夺宝按 Activity.txt 的 FreeEnterCount 记次数; 活动地图在替身服务器发的开放时间之外不进
    public class EntryTests
    {
        static void Wait()
        {
            // The condition is never true, so this pumps for the full 20 to let pending messages
            // be answered.
            WorldServer.Pump(() => false, 20);
        }

        static void Select(int index)
        {
            using (MsgPacket.PalaceTreasureMsg msg = new MsgPacket.PalaceTreasureMsg())
            {
                // Sends the palace treasure choice for the given index, then waits for the server
                // to answer.
                msg.SetIndex(index);
                msg.Send();
            }
            Wait();
        }

        static int Count(WorldServer server, int refid)
        {
            lock (server.Server.Lock)
                return server.Role.Bag.Where(s => s[1] == refid).Sum(s => s[2]);
        }

        // 客户端的已进入次数回到 0 (别的测试按一次没进算)
        internal static void ForgetEntries(int id)
        {
            // A set_enter Misc with type 1 and the id, and no count, is dispatched through OnMisc
            // like a server answer.
            System.IntPtr msg = Proto.Misc.Create();
            Proto.Misc.set_subid(msg, Proto.Misc.set_enter);
            Proto.EnterCount.set_type(Proto.Misc.get_set_enter(msg), 1);
            Proto.EnterCount.set_id(Proto.Misc.get_set_enter(msg), id);
            MiscProcessor.OnMisc(msg);
            Proto.Misc.Free(msg);
        }

        // 活动列表的前往 (ActivityUIOpener 登记给 15): 进皇宫地图 302, 记下今天的一次 (set_enter); 花瓶的每件掉落今天只给一次;
        // 离开后再进被拒绝 (717), 掉落也不再给
        [Fact]
        public void ThePalaceIsEnteredOnceADay_TheVaseGivesEachItemOnce()
        {
            try
            {
                using (WorldServer server = new WorldServer())
                {
                    // Map 1 is the start, so arriving on 302 can be told apart from staying put.
                    server.Role.Map = 1;
                    ActivityUIOpener.Open(15);
                    Assert.True(WorldServer.Pump(() => server.Role.Map == 302));
                    Assert.True(WorldServer.Pump(() => MainPlayer.Instance.GetActEnterCount(15) == 1));
                    Select(0);
                    Assert.Equal(2, Count(server, 20001));
                    // A second pick of the same vase leaves the count at 2, because the drop is
                    // given once per day.
                    Select(0);
                    Assert.Equal(2, Count(server, 20001));

                    MainPlayer.Instance.ExitDungeon();
                    Assert.True(WorldServer.Pump(() => server.Role.Map == 1));
                    ActivityUIOpener.Open(15);
                    Wait();
                    // The refused re-entry leaves the role on map 1, and the server still records
                    // exactly one entry.
                    Assert.Equal(1, server.Role.Map);
                    Assert.Equal(1, server.Role.ActEnterCount[15]);
                    Select(0);
                    Assert.Equal(2, Count(server, 20001));
                }
            }
            finally
            {
                ForgetEntries(15);
            }
        }

        // 进世界时发的时间: 血战到底 2 分钟后才开始, 之前的前往被拒绝 (801); 帮会副本 (开始于 10 分钟前) 开着, 有帮会就进
        [Fact]
        public void AnActivityMapIsRefusedOutsideTheTimeTheServerSent()
        {
            try
            {
                using (WorldServer server = new WorldServer())
                {
                    server.Role.Map = 1;
                    // The role gets a group name, which the group dungeon requires.
                    server.Role.Group = "龙骧营";
                    lock (server.Server.Lock)
                        server.Server.OnEnteredWorld(server.Session);
                    ActivityUIOpener.GotoBloodyBattle();
                    Wait();
                    Assert.Equal(1, server.Role.Map);
                    // The refused battle map leaves no entry recorded for activity 11.
                    Assert.False(server.Role.ActEnterCount.ContainsKey(11));
                    MainPlayer.Instance.EnterGroupDungeon();
                    Assert.True(WorldServer.Pump(() => server.Role.Map == 352));
                }
            }
            finally
            {
                ForgetEntries(31);
            }
        }
    }
}
