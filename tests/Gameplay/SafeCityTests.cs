/*
 * Places a role on map 1, waits until the guard appears on the client, and lets two pings run. It
 * then checks that the role's state, the session's guard and the player's life all stay unchanged.
 */
using Tests.Social;
using Xunit;

namespace Tests.Gameplay
{
    // 城里的守城兵是任务 NPC, 不打人: ping 时主角活着, 它还站在那里; 死只死在野外地图和副本的怪手里 (tests/Ui/ReliveDialogTests)
    public class SafeCityTests
    {
        [Fact]
        public void AtThePingsInTheCityTheGuardStaysAndKillsNoOne()
        {
            using (ServerLink net = NpcMapTests.OnMap(1))
            {
                int guard = GameServer.LoginService.GuardSn(net.Role);
                Assert.True(ServerLink.Pump(() => ClientRole.Find(guard) != null));
                NpcMapTests.Ping(net);
                NpcMapTests.Ping(net);
                Assert.Equal(0, net.Role.State);
                Assert.Equal(guard, net.Session.GuardSn);
                // Pumps for 20 with a condition that never holds, only to let pending messages
                // arrive; the result is ignored.
                ServerLink.Pump(() => false, 20);
                Assert.False(MainPlayer.Instance.StateDead);
                Assert.NotNull(ClientRole.Find(guard));
                // Both roles are destroyed so that they do not stay in the static role registry
                // for later tests.
                ClientRole.Destroy(ClientRole.Find(guard));
                ClientRole.Destroy(ClientRole.Find(700000 + net.Role.Sn % 1000));
            }
        }
    }
}
