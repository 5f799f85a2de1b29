/*
 * Each test starts a role through GrowthRole.Start, makes a request that the server refuses, and
 * pumps until the refusal's text appears as the client's toast. In each case the earlier steps
 * make sure the refusal comes from the server and not from a client-side check.
 */
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Gameplay
{
    // 替身服务器的拒绝带上客户端的提示文字: 成就奖励再领 (StrDef REWARD_HAS_TO_RECEIVE), 用不能直接使用的物品
    // (ErrorCodes ITEM_USE_UNUSEABLE), 冷却中淬炼神兵 (ErrorCodes MAGIC_WEAPON_INCREASE_LEFT 和剩下的时间)
    [Collection("GameServer")]
    public class RefusalTests
    {
        [Fact]
        public void AnAchievementRewardTakenAgain_IsToldAlreadyTaken()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                lock (net.Server.Lock)
                    GameServer.GrowthService.CompleteAchieve(net.Session, 2);     // 百战百胜: 不给称号 (称号页的测试按称号 1 2 算)
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsAchieveCompleted(2)));
                MainPlayer.Instance.SendAchieveReward(2);
                // The first claim succeeds and adds 20 achievement points; only after that is the
                // second claim a repeat.
                Assert.True(ServerLink.Pump(() => net.Role.AchievePoint == 20));
                MainPlayer.Instance.SendAchieveReward(2);
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "奖励已领取"));
            }
        }

        [Fact]
        public void UsingACardThatIsNotUsedDirectly_IsToldSo()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                GameServer.ItemService.GiveItem(net.Session, 21402, 1);     // 帮会改名卡: 客户端让用 (CanUse), 服务器没有它的用法
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.BagGetAvailableCount(21402) == 1));
                // The client's own check returns NONE, so the request reaches the server and the
                // refusal comes from there. The server bag entry is found by the id in its element
                // 1.
                Assert.Equal(ErrorCodes.NONE, MainPlayer.Instance.BagUseItem(net.Role.Bag.Find(it => it[1] == 21402)[0]));
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "该物品无法直接使用"));
                // The refused use leaves the count at 1.
                Assert.Equal(1, MainPlayer.Instance.BagGetAvailableCount(21402));
            }
        }

        [Fact]
        public void AQuenchInTheCoolDown_IsToldTheTimeLeft()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                MainPlayer.Instance.MagicWeaponQuench();
                MainPlayer.Instance.MagicWeaponQuench();                // 第一次的冷却中
                // Only the prefix is compared, because the time left counts down and its last
                // digit depends on timing.
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() != null && ServerLink.Toast().StartsWith("增幅冷却：00:00:0")));
            }
        }
    }
}
