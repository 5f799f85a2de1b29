using System.Linq;
using Tests.Social;
using UnityEngine;
using Xunit;

namespace Tests.Login
{
    // 断线重连: 游戏里 (主场景) 连接被重置时 NetworkManager.CheckState 发起重连, 连上后 GameLogin 发断线重连登录接回原来的角色;
    // 服务器不再回来时重试 10 次后 OnConnectFail 弹出连接失败的提示框
    public class ReconnectTests
    {
        /// <summary>
        /// Same lookup as the login tests' message box, but returns the box itself, or null when it
        /// is absent or hidden.
        /// </summary>
        static CommonMsgBoxUI Box()
        {
            CommonMsgBoxUI box = UnityEngine.Object.FindObjectOfType<CommonMsgBoxUI>();
            return box != null && box.gameObject.activeInHierarchy ? box : null;
        }

        // 替身服务器在下一次 ping 时断开 (down: 并停止监听); 客户端的下一次 ping 就在眼前
        internal static void DropAtNextPing(ServerLink net, bool down)
        {
            DropAtNextPing(net.Server, net.Session, down);
        }

        internal static void DropAtNextPing(GameServer.Server server, GameServer.Session session, bool down)
        {
            // 启动时做的 (已做过就不再做): 基础组件, UIManager 登记网络事件, 语言表
            XYDirectory.Init();
            XYCoroutineEngine.Load();
            XYSingleAssetLoader.Init();
            GameManager.CreateBaseComponets();
            Assert.True(ServerLink.Pump(() => ResourceManager.PreloadCount >= ResourceManager.PreloadTotalCount, 3000));
            GameManager.isInGame = true;
            GameLogin.Account = "test";
            // With the ping count reset and DropAtPing at 1, the drop happens on the first ping
            // counted from here.
            session.Pings = 0;
            server.DropAtPing = 1;
            server.DownOnDrop = down;
            // Putting the last ping 10 seconds in the past makes the client's ping due on the
            // coming pumps.
            NetworkManager.last_send_ping = Time.time - 10f;
        }

        [Fact]
        public void DroppedInTheWorld_ReconnectsAndRelogsTheSameRole()
        {
            using (ServerLink net = new ServerLink())
            {
                try
                {
                    DropAtNextPing(net, false);
                    // 重连中: OnReconnecting 显示载入标记; 连上 (OnConnected, 游戏里) 后收起
                    Assert.True(ServerLink.Pump(() => NetworkManager.reconnect_count == 1 && GameMessgeUI.isDoLoading(), 2000));
                    // A session other than the original, holding the same role object, shows the
                    // relogin attached to the original role.
                    Assert.True(ServerLink.Pump(() => net.Server.Sessions.Any(s => s != net.Session && s.Role == net.Role), 2000));
                    // After the drop, the server's drop trigger reads 0, so the reconnected
                    // session is not dropped again.
                    Assert.Equal(0, net.Server.DropAtPing);
                    Assert.True(ServerLink.Pump(() => NetworkManager.last_net_state == BrisaNia.ENetworkState.E_NWS_CONNECTED, 2000));
                    Assert.Equal(0, NetworkManager.reconnect_count);
                    Assert.False(GameMessgeUI.isDoLoading());
                }
                finally
                {
                    // isInGame is static, so it is cleared even when an assertion fails, keeping
                    // later tests out of in-game reconnect logic.
                    GameManager.isInGame = false;
                }
            }
        }

        [Fact]
        public void ServerDoesNotComeBack_TenTriesThenConnectFailedBox()
        {
            using (ServerLink net = new ServerLink())
            {
                try
                {
                    DropAtNextPing(net, true);
                    Assert.True(ServerLink.Pump(() => NetworkManager.reconnect_count == 1, 2000));
                    Assert.True(ServerLink.Pump(() => NetworkManager.last_net_state == BrisaNia.ENetworkState.E_NWS_CONNECTED_FAILED, 5000));
                    // When the failed state is reached, the retry count must be exactly 10.
                    Assert.Equal(10, NetworkManager.reconnect_count);
                    Assert.True(ServerLink.Pump(() => Box() != null));
                    Assert.Equal("连接服务器失败，请重新登录", Box().Content.text);
                }
                finally
                {
                    GameManager.isInGame = false;
                    // Hiding the box keeps later tests' message lookups, which skip inactive
                    // boxes, from finding it.
                    Box()?.gameObject.SetActive(false);
                }
            }
        }
    }
}
