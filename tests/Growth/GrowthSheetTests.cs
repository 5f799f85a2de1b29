/*
 * Sets the role's life to 80, replays world entry, and checks that the client shows 80 of 100
 * life; at the end the role's life is put back to 100.
 */
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 进入地图时服务器发主角当前的生命 (Property PROP_HP; 客户端不读 PlayerBase 的 hp): 人物属性页的生命 (ClientRole.Hp) 不是 0
    [Collection("GameServer")]
    public class GrowthSheetTests
    {
        [Fact]
        public void TheWorldEntry_GivesTheClientTheRolesLife()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                net.Role.Hp = 80;
                lock (net.Server.Lock)
                    net.Server.OnEnteredWorld(net.Session);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Hp == 80 && MainPlayer.Instance.MaxHp == 100));
                net.Role.Hp = 100;
            }
        }
    }
}
