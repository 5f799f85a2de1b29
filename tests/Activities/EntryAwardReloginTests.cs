/*
 * Runs daily awards through a reconnect against the shared game server, and checks that the
 * re-entered world data brings back the month sign, the activity points and a claimed limited-time
 * level-up page. Each relogin test sets a client value to -1, drops the link at the next ping, and
 * waits for a new session on the same role and for the value to change. That change is how the
 * test knows fresh role data has arrived. Finally blocks put back the in-game flag and the
 * client's claim state. The last test opens the level fund window and presses buy with no tier
 * selected.
 */
using System.Linq;
using System.Reflection;
using Tests.Social;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Activities
{
    // 每日奖励经过重新登录: 月签到 (天数, 今天签了)、每日活跃的点数和领过的热门活动记在角色上, 断线重连后的主角数据 (ExtData) 带回它们;
    // 等级基金窗口没选档位时购买按钮不理
    [Collection("GameServer")]
    public class EntryAwardReloginTests
    {
        [Fact]
        public void AfterARelogin_TheMonthSignStaysTakenWithItsActivePoints()
        {
            using (ServerLink net = new ServerLink())
            {
                try
                {
                    MainPlayer.Instance.SendMonthSignRequestMsg();          // 月签到界面的签到按钮
                    // The server's answer must set both the reward flag and the day's active
                    // points to 20 before the reconnect starts.
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.month_sign_reward && MainPlayer.Instance.day_has_active_value == 20));
                    MainPlayer.Instance.month_sign = -1;                    // 重连后的主角数据读到时换掉
                    Tests.Login.ReconnectTests.DropAtNextPing(net, false);
                    // A session for the same role that is not the old one means the reconnect
                    // reached the server.
                    Assert.True(ServerLink.Pump(() => net.Server.Sessions.Any(s => s != net.Session && s.Role == net.Role), 2000));
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.month_sign != -1, 2000));
                    Assert.Equal(1, MainPlayer.Instance.month_sign);
                    Assert.True(MainPlayer.Instance.month_sign_reward);     // 月签到图标不发光
                    Assert.Equal(20, MainPlayer.Instance.day_has_active_value);
                    // The 20 points brought back by the relogin are enough for one claimable
                    // chest.
                    Assert.Equal(1, MainPlayer.Instance.GetDegreeAwardNumber());
                }
                finally
                {
                    GameManager.isInGame = false;
                }
            }
        }

        // 限时升级领了到达的档: 活动的可领次数用完记在角色上, 重连后热门活动图标不再算它可领
        [Fact]
        public void AfterARelogin_AClaimedLevelUpPageStaysUsedUp()
        {
            using (ServerLink net = new ServerLink())
            {
                try
                {
                    using (MsgPacket.TLLvUpAwardMsg msg = new MsgPacket.TLLvUpAwardMsg())      // 限时升级页的领奖按钮
                    {
                        msg.Send();
                    }
                    // The claim shows up as one used entry of activity 50 on the client.
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetActEnterCount(50) == 1));
                    MainPlayer.Instance.month_sign = -1;                    // 重连后的主角数据读到时换掉
                    Tests.Login.ReconnectTests.DropAtNextPing(net, false);
                    Assert.True(ServerLink.Pump(() => net.Server.Sessions.Any(s => s != net.Session && s.Role == net.Role), 2000));
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.month_sign != -1, 2000));
                    Assert.Equal(1, MainPlayer.Instance.GetActEnterCount(50));
                }
                finally
                {
                    GameManager.isInGame = false;
                    // Sends a new_levelup result of 0 so the client sees the page as unclaimed
                    // again. ForgetEntries then resets the used entries of activity 50.
                    System.IntPtr msg = Proto.C2SActivity.Create();         // 客户端的已领标记回到没领 (别的测试从没领开始)
                    Proto.IntArray.add_value(Proto.C2SActivity.LimitTimeCommon.get_result(Proto.C2SActivity.get_new_levelup(msg)), 0);
                    ActivityData.Instance.OnActivity(msg);
                    Proto.C2SActivity.Free(msg);
                    EntryTests.ForgetEntries(50);
                }
            }
        }

        [Fact]
        public void TheFundBuyButton_WithNoTierChosen_DoesNothing()
        {
            // Forces AwardTests' static constructor to run, which registers the fund rows and
            // loads the item table even when no AwardTests test has run yet.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Tests.Activities.AwardTests).TypeHandle);   // 窗口的返还行 (宿主的那几行)
            WindowControl.CloseAll();
            LevelFundUI.OpenUI();
            EngineLoop.Step();
            LevelFundUI ui = ServerLink.Find<LevelFundUI>();
            Assert.Null(FundItem.SelectedItem);
            // OnBuy is private and is invoked directly with no tier chosen. The test passes as
            // long as nothing throws.
            typeof(LevelFundUI).GetMethod("OnBuy", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui, null);
            WindowControl.CloseAll();
        }
    }
}
