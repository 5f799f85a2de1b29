using Tests.Country;
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Tables
{
    // 替身服务器的规则按表: 混战的士兵在 ping 时按 Role.txt 等级打主角 (5 x 等级, 同野外的怪);
    // 国战只在用 --war-at-ping 起的服务器上开战
    [Collection("GameServer")]
    public class RuleTableTests
    {
        [Fact]
        public void AMeleeFighterStrikesByItsLevel_TheFourthStrikeFells()
        {
            CountryMeleeTests.InMelee(net =>
            {
                ActivityUIOpener.GotoActivityByID(68);
                CountryScene.MapLoaded(361);
                Assert.True(ServerLink.Pump(() => ClientRole.Find(720001) != null));
                // At 5 × level 5 = 25 per strike, pings one to three leave Hp at 75, 50 and 25;
                // the ping after the loop takes the last 25.
                for (int hp = 75; hp > 0; hp -= 25)                  // Role.txt 20351: 5 级
                {
                    using (MsgPacket.PingServer ping = new MsgPacket.PingServer())
                        ping.Send();
                    int expect = hp;
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Hp == expect));
                    Assert.False(MainPlayer.Instance.StateDead);
                }
                using (MsgPacket.PingServer ping = new MsgPacket.PingServer())
                    ping.Send();
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.StateDead));
            });
        }

        // 没有 --war-at-ping: 多少次 ping 都不开战, 国战进不去
        [Fact]
        public void WithoutTheOptionNoWarBegins()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                // Map 1 is set on the server role so that the final check can show RequestEnterWar
                // left the role there.
                net.Role.Map = 1;
                for (int i = 0; i < 5; i++)
                    using (MsgPacket.PingServer ping = new MsgPacket.PingServer())
                        ping.Send();
                // Session.Pings reaching 5 confirms that all five pings arrived before the war
                // state is requested.
                Assert.True(ServerLink.Pump(() => net.Session.Pings == 5));
                MainPlayer.Instance.RequestWarSummary();
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.warSummary != null && MainPlayer.Instance.warSummary.warState == CountryWarLogInfo.WarState.None));
                MainPlayer.Instance.RequestEnterWar();
                ServerLink.Pump(() => false, 20);
                Assert.Equal(1, net.Role.Map);
            }
        }
    }
}
