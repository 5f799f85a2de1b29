/*
 * Checks the country melee, activity 68, on a map of type 8 against the test's game server.
 * InMelee loads CountryScene, starts a role in camp 0 on map 1 and runs the test body. In finally
 * it resets the client's enter count for 68, revives the role if the server still has it dead, and
 * clears the map's roles. One test enters through the activity's go-to, scores by striking down a
 * soldier and checks the daily limit. The other lets a ping set off a soldier's strike and checks
 * in-place revival against the map's ingot cost.
 */
using System;
using Tests.Activities;
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Country
{
    // 三国争霸 (国家混战, 活动 68): 活动的前往进混战地图 (一天一次), 击倒别国的人得积分, 积分和名次回到客户端;
    // ping 时剩下的敌人击倒主角, 原地复活花地图的 ReliveCost 元宝, 不够不复活
    [Collection("GameServer")]
    public class CountryMeleeTests
    {
        // 混战地图上 (Map.txt 类型 8), 主角是蜀国 (0) 的, 活动表和地图表在; 之后客户端的进入次数回到 0, 主角活着
        internal static void InMelee(Action<ServerLink> body)
        {
            CountryScene.Load();
            GameManager.isInGame = true;
            ActivityIconTests.OnMap(8, () =>
            {
                using (ServerLink net = GrowthRole.Start())
                {
                    MainPlayer.Instance.Camp = 0;
                    net.Role.Map = 1;
                    try
                    {
                        body(net);
                    }
                    finally
                    {
                        // A set_enter message of type 1 for id 68 goes through MiscProcessor so
                        // the next test can enter again.
                        IntPtr msg = Proto.Misc.Create();
                        Proto.Misc.set_subid(msg, Proto.Misc.set_enter);
                        Proto.EnterCount.set_type(Proto.Misc.get_set_enter(msg), 1);
                        Proto.EnterCount.set_id(Proto.Misc.get_set_enter(msg), 68);
                        MiscProcessor.OnMisc(msg);
                        Proto.Misc.Free(msg);
                        // When bit 0x20 of the server role's State is set, the role is revived in
                        // town and the pump waits until that bit is clear and the client no longer
                        // reports dead.
                        if ((net.Role.State & 0x20) != 0)
                        {
                            MainPlayer.Instance.ReliveOnTown();
                            ServerLink.Pump(() => (net.Role.State & 0x20) == 0 && !MainPlayer.Instance.StateDead);
                        }
                        CountryScene.Forget();
                    }
                }
            });
            // isInGame is cleared only after OnMap returns.
            GameManager.isInGame = false;
        }

        [Fact]
        public void GoToEntersTheMeleeOnce_AFighterStruckDownScores()
        {
            InMelee(net =>
            {
                ActivityUIOpener.GotoActivityByID(68);
                CountryScene.MapLoaded(361);                      // 魏国、吴国的士兵出现
                // One entry is counted, and the role starts at rank 1.
                Assert.Equal(1, MainPlayer.Instance.GetActEnterCount(68));
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.countryMeleeMyRank.rank == 1));
                Assert.True(ServerLink.Pump(() => ClientRole.Find(720001) != null && ClientRole.Find(720002) != null));
                ClientSkill skill = MainPlayer.Instance.GetSkillArray()[0];   // 士兵 100 血 (5 级), 一下 25: 冷却过了再打
                // Each pump retries the skill, so hits land as the cooldown allows; four hits of
                // 25 take the 100 hp soldier down for a score of 10, waited for up to 1000.
                Assert.True(ServerLink.Pump(() => { MainPlayer.Instance.UseSkillOnTarget(skill, 720001); return MainPlayer.Instance.countryMeleeMyRank.score == 10; }, 1000));
                Assert.Equal("赵云", Assert.Single(MainPlayer.Instance.countryMeleeRankList.rankList).playerName);

                ActivityUIOpener.GotoActivityByID(68);               // 今天的次数用完: 客户端不发
                MainPlayer.Instance.ReqCountryMeleeEnter();          // 发了也被拒
                ServerLink.Pump(() => false, 20);
                // The server's count stays 1 and the score stays 10.
                Assert.Equal(1, net.Role.ActEnterCount[68]);
                Assert.Equal(10, MainPlayer.Instance.countryMeleeMyRank.score);
            });
        }

        [Fact]
        public void FighterStrikesAtThePing_InPlaceReliveCostsTheMapsIngots_NotWhenShort()
        {
            InMelee(net =>
            {
                ActivityUIOpener.GotoActivityByID(68);
                CountryScene.MapLoaded(361);
                Assert.True(ServerLink.Pump(() => ClientRole.Find(720002) != null));
                // 250 ingots is enough for one in-place revival at 200 but not two.
                net.Role.Ingot = 250;
                // One soldier strike of 25 kills the role.
                net.Role.Hp = 25;                                    // 士兵一下 25 (5 x 5 级)
                using (MsgPacket.PingServer ping = new MsgPacket.PingServer())
                    ping.Send();
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.StateDead));

                MainPlayer.Instance.ReliveSitu();                    // 200 元宝 (Map.txt 361 ReliveCost)
                Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.StateDead));
                // 250 minus 200 leaves 50.
                Assert.Equal(50, net.Role.Ingot);

                net.Role.Hp = 25;
                using (MsgPacket.PingServer ping = new MsgPacket.PingServer())
                    ping.Send();
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.StateDead));
                MainPlayer.Instance.ReliveSitu();                    // 只有 50
                // Twenty pass with no change, so the role must still be dead.
                ServerLink.Pump(() => false, 20);
                Assert.True(MainPlayer.Instance.StateDead);
                MainPlayer.Instance.ReliveOnTown();                  // 回城复活不要钱
                Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.StateDead));
                // Revival in town leaves the 50 ingots untouched.
                Assert.Equal(50, net.Role.Ingot);
            });
        }
    }
}
