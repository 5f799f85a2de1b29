/*
 * Checks the achievement reward rules through both the client call and the achievement UI. A claim
 * before completion gives nothing, and a claim after achievement 1 is completed on the server
 * gives 10 points and title 3 once. The button text follows these steps. The fixed 20-long pumps
 * let any reply arrive before the test asserts that nothing changed.
 */
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 成就奖励: 没完成的不给, 完成的给一次 (成就点, 成就的称号), 再领不给
    [Collection("GameServer")]
    public class AchieveTests
    {
        [Fact]
        public void Reward_OnlyForACompletedAchievement_Once()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                MainPlayer.Instance.SendAchieveReward(1);
                ServerLink.Pump(() => false, 20);
                lock (net.Server.Lock)
                    GameServer.GrowthService.CompleteAchieve(net.Session, 1);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsAchieveCompleted(1)));
                // Completion alone gives no points, and the earlier claim gave none either.
                Assert.Equal(0, net.Role.AchievePoint);

                MainPlayerUI.OpenAchieveUI();
                AchieveUI ui = ServerLink.Find<AchieveUI>();
                Assert.Equal("点击领取", ui.BlanketPanelAchieveItem1.RewardBtnLabel.text);
                // The claim is made through the UI item's handler, as a button click would make
                // it.
                ui.BlanketPanelAchieveItem1.OnRewardRequest();
                Assert.True(ServerLink.Pump(() => ui.AllAchievePointLabel.text == "成就点:10" && MainPlayer.Instance.HasTitle(3)));
                Assert.Equal("已领取", ui.BlanketPanelAchieveItem1.RewardBtnLabel.text);

                // A second click does not add to the 10 points.
                ui.BlanketPanelAchieveItem1.OnRewardRequest();
                ServerLink.Pump(() => false, 20);
                Assert.Equal(10, net.Role.AchievePoint);
            }
        }
    }
}
