using Tests.Gameplay;
using Tests.Social;
using Xunit;

namespace Tests.Country
{
    // 别国 (魏, 阵营 1) 的角色: 城里的守城兵和功能 NPC 是它国家的, 能对话 (ClientRole.IsNpcCanTalk: 别国的 NPC 不能)
    public class SocialCampNpcTests
    {
        [Fact]
        public void ForARoleOfWei_TheCitysNpcsCanTalk()
        {
            int camp = MainPlayer.Instance.Camp;
            using (ServerLink net = NpcMapTests.OnMap(1))
            {
                // The guard's serial number depends on the role, so it is asked from the login
                // service instead of being fixed.
                int guard = GameServer.LoginService.GuardSn(net.Role);
                Assert.True(ServerLink.Pump(() => ClientRole.Find(guard) != null && ClientRole.Find(630102) != null));
                // NPCs seen under the old camp are destroyed first, so later lookups only match
                // the ones sent after the switch.
                ClientRole.Destroy(ClientRole.Find(guard));
                ClientRole.Destroy(ClientRole.Find(630102));
                net.Role.Camp = MainPlayer.Instance.Camp = 1;
                World.ShowPlayer();
                // 换阵营之前发出的 NPC 可能还在路上: 等换阵营之后的 (魏国的)
                Assert.True(ServerLink.Pump(() => ClientRole.Find(guard)?.Camp == 1 && ClientRole.Find(630102)?.Camp == 1));
                Assert.True(ClientRole.Find(guard).IsNpcCanTalk);
                Assert.True(ClientRole.Find(630102).IsNpcCanTalk);
                ClientRole.Destroy(ClientRole.Find(guard));
                ClientRole.Destroy(ClientRole.Find(630102));
                ClientRole.Destroy(ClientRole.Find(700000 + net.Role.Sn % 1000));
            }
            MainPlayer.Instance.Camp = camp;
        }
    }
}
