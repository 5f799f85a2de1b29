/*
 * Two relogin checks. One parses the story dungeon config twice into MiscHelper.Init, as a second
 * login resends it, and expects the proxy still to give 201 as the dungeon before 202. The other
 * sets the role's entry count for activity 39 and opens the achievement window. It then waits for
 * loginCountinue to go from 0 to 1 as a sign that the server's reply arrived, and reads
 * achievement progress.
 */
using System.IO;
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Login
{
    // 再次登录 (密码错后重登、断线重连): 服务器再发一遍游戏配置; 成就窗口的进度来自角色的状态
    [Collection("GameServer")]
    public class ReloginTests
    {
        // 同 DataHandler.OnFixGameConfig: 配置的一节由 JSON 读出, 交给它的代理
        [Fact]
        public void SecondGameConfig_SameStorySection_DoesNotThrow()
        {
            string json = File.ReadAllText(GameServer.Server.FindDataFile("gameconfig/story_dungeon.json"));
            // The second pass sets up a section that is already set up and must not throw.
            for (int login = 0; login < 2; login++)
                MiscHelper.Init(LitJson.JsonMapper.ToObject(typeof(StoryDungeonConfig), json));

            Assert.Equal(201, MiscStoryProxy.GetPrevDungeon(202, out _, out _));
        }

        [Fact]
        public void AchieveWindow_ProgressOfTheRole()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                net.Role.ActEnterCount[39] = 2;
                // Zeroing first lets the wait tell a fresh reply apart from a value left by an
                // earlier test.
                MainPlayer.Instance.loginCountinue = 0;
                MainPlayerUI.OpenAchieveUI();
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.loginCountinue == 1));

                AchieveConditionConfig join = new AchieveConditionConfig { item = (int)Achievement.ACHIEVE_CONDITION.JION_ACTIVITY, p1 = 39, p2 = 5 };
                int cur, need;
                MainPlayer.Instance.GetAchieveCompleteProcess(join, out cur, out need);
                // Only the current value is checked, and it comes from the server's
                // ActEnterCount[39] set above; the p2 of 5 is not asserted.
                Assert.Equal(2, cur);
            }
        }
    }
}
