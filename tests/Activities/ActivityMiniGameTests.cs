/*
 * Tests three client-and-server behaviours against the shared game server: a ten-draw blessing
 * with too few free bag slots, the maze piece's square after a reconnect, and an activity's used
 * entry count after a reconnect. Each test starts a role through GrowthRole.Start and drives the
 * client through MainPlayer or a message pack. It waits on ServerLink.Pump for the effect, then
 * asserts on the client and on the server's role. The finally blocks put back the bag size, the
 * in-game flag, the maze index and the client's entry counts, because later tests on the same
 * server start from those values.
 */
using System;
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Activities
{
    // 小游戏换了输入: 背包格子不够时十连祈福被拒 (请预留10个背包空格), 元宝没花、物品没丢;
    // 迷宫寻宝掷过骰后断线重连, 进入世界的主角数据带着棋子的格子, 客户端的棋盘接着走; 活动的已进入次数也跟着 (ExtData enter_count)
    [Collection("GameServer")]
    public class ActivityMiniGameTests
    {
        // 别的测试的主角没进过这个活动 (重新登录带来的次数清回 0)
        static void Unused(int act)
        {
            // Builds an EnterCount message with type 1 and the activity id, leaves its count field
            // unset, and hands it to OnSetEnter. The message is freed only after OnSetEnter has
            // consumed it.
            IntPtr ec = Proto.EnterCount.Create();
            Proto.EnterCount.set_type(ec, 1);
            Proto.EnterCount.set_id(ec, act);
            MainPlayer.Instance.OnSetEnter(ec);
            Proto.EnterCount.Free(ec);
        }

        [Fact]
        public void ATenBlessDrawWithoutTenFreeSlots_IsRefusedAndNothingSpent()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                // Both values are captured before the draw, so the asserts can show that the
                // refusal changed neither of them.
                int ingot = net.Role.Ingot, items = net.Role.Bag.Count;
                // Leaves exactly 5 free slots, fewer than the 10 a ten-draw asks for. For example,
                // 40 items in the bag give a bag size of 45.
                net.Role.BagSize = items + 5;
                try
                {
                    MainPlayer.Instance.ExtractBless(10);
                    Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "请预留10个背包空格"));
                    Assert.Equal(ingot, net.Role.Ingot);
                    Assert.Equal(items, net.Role.Bag.Count);
                }
                finally
                {
                    // Runs whatever the asserts did, so the next test on the shared server sees
                    // the fixed size of 60 again.
                    net.Role.BagSize = 60;
                }
            }
        }

        [Fact]
        public void TheMazePieceIsWhereItWasAfterARelogin()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                // The starting square is recorded so the pump below can tell when the server's
                // dice answer has moved the piece.
                int from = MainPlayer.Instance.MazePosIndex;
                using (var msgpk = new MsgPacket.MazeFindGemMsgPack())
                {
                    msgpk.takeGriddle();
                    msgpk.Send();
                }
                // The pump returns true only once the client's index differs from the starting
                // square, which means the roll has been answered.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.MazePosIndex != from));
                int at = MainPlayer.Instance.MazePosIndex;
                try
                {
                    // The index is set to -1, a value the server does not send here. Seeing `at`
                    // again can then only come from the world data received after the reconnect.
                    MainPlayer.Instance.MazePosIndex = -1;
                    Tests.Login.ReconnectTests.DropAtNextPing(net, false);
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.MazePosIndex == at, 3000));
                }
                finally
                {
                    // Leaves the client outside the game, puts the piece back on square 0, and
                    // resets the client's entry record for activity 8.
                    GameManager.isInGame = false;
                    MainPlayer.Instance.MazePosIndex = 0;
                    Unused(8);
                }
            }
        }

        [Fact]
        public void ActivityEntriesUsedAreStillUsedAfterARelogin()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                // The server's role is written under the server lock, because the server reads the
                // role from its own side.
                lock (net.Server.Lock)
                    net.Role.ActEnterCount[12] = 1;           // 草船借箭进过一次
                try
                {
                    Tests.Login.ReconnectTests.DropAtNextPing(net, false);
                    // The count must arrive from the re-entered world data, since nothing on the
                    // client set it after the drop.
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetActEnterCount(12) == 1, 3000));
                    int total;
                    // With one entry already used, GetCanEnterCount returns 0 for activity 12. The
                    // out total is not checked.
                    Assert.Equal(0, Global.activity_mgr.GetCanEnterCount(Global.activity_mgr.GetReference(12), out total));
                }
                finally
                {
                    GameManager.isInGame = false;
                    Unused(12);
                }
            }
        }
    }
}
