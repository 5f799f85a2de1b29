/*
 * Sets guide flags 300 and 333, clears 333, and waits for the server's flag words to show that. It
 * then forces a reconnect and waits for OnEventAllDataRead, so the flags re-sent at login have
 * been read before they are checked. The handler is removed and isInGame cleared in finally.
 */
using Tests.Login;
using Tests.Social;
using Xunit;

namespace Tests.Gameplay
{
    // 新手引导标记: MainPlayer.SetGuideFlag 发 Misc guide_set, 替身服务器记在角色上; 再次登录 (断线重连) 时
    // 服务器在 ExtData.guide_flag 里发回, MainPlayer.ReadAll 清空后读进来: 设过的在, 重置过的不在
    public class GuideTests
    {
        [Fact]
        public void GuideFlagsKeptByServer_ComeBackAtTheNextLogin()
        {
            bool read = false;
            System.Action onRead = () => read = true;
            using (ServerLink net = new ServerLink())
            {
                try
                {
                    MainPlayer player = MainPlayer.Instance;
                    player.SetGuideFlag(300, true);
                    player.SetGuideFlag(333, true);
                    player.SetGuideFlag(333, false);
                    // Flags pack 32 to a word: 300 is word 9 bit 12 (9 * 32 + 12) and 333 is word
                    // 10 bit 13, so word 10 must be 0 after the clear.
                    Assert.True(ServerLink.Pump(() => net.Role.GuideFlags.Count > 10 && net.Role.GuideFlags[9] == 1 << 12 && net.Role.GuideFlags[10] == 0));   // 333 设了又清了

                    MainPlayer.OnEventAllDataRead += onRead;
                    ReconnectTests.DropAtNextPing(net, false);
                    // The reconnect and full data read need a larger limit than a plain reply.
                    Assert.True(ServerLink.Pump(() => read, 3000));
                    Assert.True(player.IsGuideFlagSet(300));
                    Assert.False(player.IsGuideFlagSet(333));
                }
                finally
                {
                    MainPlayer.OnEventAllDataRead -= onRead;
                    GameManager.isInGame = false;
                }
            }
        }
    }
}
