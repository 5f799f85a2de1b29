/*
 * Country war tests built on the country_war config and the war summary the server returns. The
 * first test lets an icon prefab ask for the summary, clicks it into map 371, scores hits on the
 * defences and waits until the fallen defence ends the war and hides the icon. The second checks
 * that entry is refused before the war starts and for a camp not in the war, by the role's map
 * staying 1. The third builds the war log text for a win by the second camp. Config and in-game
 * flags set at the start are cleared again at the end.
 */
using Tests.Activities;
using Tests.Growth;
using Tests.Social;
using UnityEngine;
using Xunit;

namespace Tests.Country
{
    // 国战: 国战图标等国战配置 (country_war) 和服务器的概况; 开战后它进国战地图, 击倒敌人的积分和城防回到客户端,
    // 城防倒下国战结束, 图标隐藏; 没开战或不参战的国家进不去, 一场只进一次
    [Collection("GameServer")]
    public class CountryWarTests
    {
        [Fact]
        public void IconEntersTheWarMap_StrikesScore_TheFallenDefenceEndsTheWar()
        {
            CountryScene.Load();
            AwardTests.Config("country_war");
            new MiscCountryWarConfig().SetConfig(Global.config.country_war);    // 别的测试清掉过代理的配置的话再交给它 (MiscHelper 不再交同样的配置)
            GameManager.isInGame = true;
            ActivityIconTests.OnMap(0, () =>
            {
                using (ServerLink net = GrowthRole.Start())
                {
                    net.Server.WarAtPing = 0;                        // 第一次请求就开战
                    MainPlayer.Instance.Camp = 0;
                    net.Role.Map = 1;
                    GameObject go = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("CountryWarIcon"));   // Awake: 要国战概况
                    UnityEngine.Object.DontDestroyOnLoad(go);        // 换地图的场景载入不销毁 (HUD 的一部分)
                    Assert.True(ServerLink.Pump(() => go.activeSelf));
                    // The summary arrived with the icon, and it already reports the war as
                    // running.
                    Assert.Equal(CountryWarLogInfo.WarState.Waring, MainPlayer.Instance.warSummary.warState);

                    go.SendMessage("OnClick");
                    go.SendMessage("OnClick");                       // 第二次: 这场国战已进过, 拒绝
                    CountryScene.MapLoaded(371);                  // 魏国的士兵和城门
                    // MoveNext on a fresh enumerator is true only once the defence list has at
                    // least one entry.
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetCountryWarDefenceEnumerator().GetEnumerator().MoveNext()));
                    ClientSkill skill = MainPlayer.Instance.GetSkillArray()[0];
                    MainPlayer.Instance.UseSkillOnTarget(skill, 730000);
                    // The first hit on 730000 brings the score to 10; the four later hits on
                    // 730001 bring it to the 60 asserted below.
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.country_war_my_score == 10));
                    for (int i = 0; i < 4; i++)
                        MainPlayer.Instance.UseSkillOnTarget(skill, 730001);
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.warSummary.warState == CountryWarLogInfo.WarState.WarEnd));
                    Assert.Equal(60, MainPlayer.Instance.country_war_my_score);
                    // Every defence the client still holds shows 0 hp once the war has ended.
                    foreach (CountryWarDefenceInfo d in MainPlayer.Instance.GetCountryWarDefenceEnumerator())
                        Assert.Equal(0, d.cur_hp);
                    Assert.Equal(1, MainPlayer.Instance.warSummary.fight_result);     // 蜀国 (0) 积分多: 胜
                    // The icon hides itself after the end state arrives.
                    Assert.True(ServerLink.Pump(() => !go.activeSelf));
                    // The icon was kept across scene loads, so it has to be destroyed here.
                    UnityEngine.Object.Destroy(go);
                    CountryScene.Forget();
                }
            });
            // Runs after OnMap returns, so later tests do not see this war config.
            new MiscCountryWarConfig().ClearConfig();
            GameManager.isInGame = false;
        }

        [Fact]
        public void NoWarBeforeItsPing_ACountryNotAtWarIsRefused()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                net.Role.Map = 1;
                MainPlayer.Instance.RequestWarSummary();
                // warSummary is null until the first reply, hence the null check before reading
                // the state.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.warSummary != null && MainPlayer.Instance.warSummary.warState == CountryWarLogInfo.WarState.None));
                MainPlayer.Instance.RequestEnterWar();
                // The condition never holds; the pump only gives the server time to answer before
                // the map is checked.
                ServerLink.Pump(() => false, 20);
                Assert.Equal(1, net.Role.Map);

                net.Server.WarAtPing = 0;
                net.Role.Camp = 2;
                // Camp 2 is one of the two camps at war here, so the summary turns to Waring.
                MainPlayer.Instance.RequestWarSummary();                 // 吴国 (2) 和蜀国 (0) 开战
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.warSummary.warState == CountryWarLogInfo.WarState.Waring));
                net.Role.Camp = 1;                                       // 魏国不参战
                MainPlayer.Instance.RequestEnterWar();
                ServerLink.Pump(() => false, 20);
                Assert.Equal(1, net.Role.Map);
            }
        }

        // 国战记录: 第二个国家胜时它是胜方, 率先攻破城门的是它的玩家
        [Fact]
        public void WarLog_TheSecondCampWon_NamesItAndItsFirstPlayer()
        {
            // Loads ErrorCodes.txt into LanguageManager before the log text is read.
            LanguageManager.OnErrorCodesFile(System.IO.File.ReadAllText(Application.streamingAssetsPath + "/res/language/ErrorCodes.txt"));
            CountryWarLogInfo log = new CountryWarLogInfo { camp1 = 0, camp2 = 1, fight_result = 2, camp1_first = "刘备", camp2_first = "曹操" };
            // fight_result 2 picks camp2 as the winner: camp 1 is named first, camp 0 second, and
            // camp2_first 曹操 is the player named.
            Assert.Equal(GlobalFun.GetCampColorName(1) + "战胜" + GlobalFun.GetCampColorName(0) + "，曹操率先攻破城门", log.log);
        }
    }
}
