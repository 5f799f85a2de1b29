/*
 * Runs the country war as camp 1 and checks that the gate on map 371 belongs to camp 2. The war
 * summary is requested until it reports Waring, entry moves the server role to map 371, and after
 * the map loads the single defence must be 吴国城门. Four hits on the gate end the war so no war is
 * left running. Client camp, war config and in-game flag are restored afterwards.
 */
using System.Linq;
using Tests.Activities;
using Tests.Growth;
using Tests.Social;
using UnityEngine;
using Xunit;

namespace Tests.Country
{
    // 魏国 (阵营 1) 的国战: 同下一个阵营吴国开战, 国战地图上的城门 (和士兵) 是吴国的
    [Collection("GameServer")]
    public class SocialCountryWarCampTests
    {
        [Fact]
        public void WeisWar_TheGateIsWus()
        {
            CountryScene.Load();
            AwardTests.Config("country_war");
            GameManager.isInGame = true;
            // Saved so the client camp can be restored after the map callback.
            int camp = MainPlayer.Instance.Camp;
            ActivityIconTests.OnMap(0, () =>
            {
                using (ServerLink net = GrowthRole.Start())
                {
                    net.Server.WarAtPing = 0;
                    // Server role and client player both set to camp 1.
                    net.Role.Camp = MainPlayer.Instance.Camp = 1;
                    net.Role.Map = 1;
                    MainPlayer.Instance.RequestWarSummary();
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.warSummary != null && MainPlayer.Instance.warSummary.warState == CountryWarLogInfo.WarState.Waring));
                    MainPlayer.Instance.RequestEnterWar();
                    // The server moved the role to the war map; the client scene is then loaded by
                    // hand.
                    Assert.True(ServerLink.Pump(() => net.Role.Map == 371));
                    CountryScene.MapLoaded(371);
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetCountryWarDefenceEnumerator().Any(d => d.camp == 2)));     // 之前的国战留下的城防不算
                    // Single also asserts that only one defence is left after the wait above.
                    Assert.Equal("吴国城门", MainPlayer.Instance.GetCountryWarDefenceEnumerator().Single().name);
                    ClientSkill skill = MainPlayer.Instance.GetSkillArray()[0];
                    for (int i = 0; i < 4; i++)
                        MainPlayer.Instance.UseSkillOnTarget(skill, 730001);         // 城门倒下, 国战结束 (别的测试不在国战里)
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.warSummary.warState == CountryWarLogInfo.WarState.WarEnd));
                    // Drops the loaded war scene before the server link is disposed.
                    CountryScene.Forget();
                }
            });
            MainPlayer.Instance.Camp = camp;
            // Clears the war config so later tests do not start with it.
            new MiscCountryWarConfig().ClearConfig();
            GameManager.isInGame = false;
        }
    }
}
