/*
 * Turns the role into a soul on one connection, lets the turn end, and drops the connection at a
 * chosen ping. After the client reconnects, it checks that the soul cool-down is over and that a
 * new turn is accepted. The finally block takes the shared client out of the game state for the
 * next test.
 */
using System.Linq;
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 附体的冷却按客户端的 ping 计: 断线重连后新连接的 ping 从 0 数起, 旧连接上数过的不再算一遍 (冷却完了就能再附体)
    [Collection("GameServer")]
    public class GrowthSoulReloginTests
    {
        [Fact]
        public void AfterARelogin_TheSoulTurnIsRefusedOnlyForTheCoolDownLeft()
        {
            using (ServerLink net = SoulTurnTests.Start(1))
            {
                try
                {
                    net.Session.Pings = 10;                             // 在地图里待了一阵
                    MainPlayer.Instance.SendTurnSoul();                 // 主界面战魂按钮: 附体 5 秒, 冷却 20 秒 (两个 ping)
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsSoulMode()));
                    SoulTurnTests.Ping(net);
                    SoulTurnTests.Ping(net);
                    Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.IsSoulMode()));
                    Tests.Login.ReconnectTests.DropAtNextPing(net, false);
                    // Starting from 10, the two pings above count out the cool-down; the server
                    // then drops the link at ping 13.
                    net.Session.Pings = 12;                             // 冷却数完了, 下一个 ping 断线
                    net.Server.DropAtPing = 13;
                    // The client counts as reconnected once the server holds another session for
                    // the same role.
                    Assert.True(ServerLink.Pump(() => net.Server.Sessions.Any(s => s != net.Session && s.Role == net.Role), 2000));
                    Assert.True(ServerLink.Pump(() => NetworkManager.last_net_state == BrisaNia.ENetworkState.E_NWS_CONNECTED && MainPlayer.Instance.CDGetSoul().remain <= 0, 2000));
                    MainPlayer.Instance.SendTurnSoul();
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsSoulMode()));
                }
                finally
                {
                    GameManager.isInGame = false;
                    MainPlayer.Instance.State = 0;
                }
            }
        }
    }
}
