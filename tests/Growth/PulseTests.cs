/*
 * Fetches pulse data itself through the plain GrowthRole start, then levels up and refines. Each
 * refused request is checked by pumping a fixed number of rounds and seeing that nothing changed.
 */
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 灵脉: 窗口要的灵脉数据 (UpdateExtData 2) 来自服务器; 升级用本级的 CostItem, 不够不升; 炼丹用丹方的物品和银两, 得丹方的丹药
    [Collection("GameServer")]
    public class PulseTests
    {
        [Fact]
        public void LevelUp_TakesTheLevelsCost_Refine_GivesTheMedicine()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                bool got = false;
                MainPlayer.Instance.TryGetExtData(2, () => got = true);
                Assert.True(ServerLink.Pump(() => got && MainPlayer.Instance.spiritual_level == 1));

                // Level 1 costs 3 of these 5, so bag slot 0 is left with 2 for the next attempt.
                net.Role.Bag.Add(GameServer.ItemService.NewItem(0, 20001, 5));
                MainPlayer.Instance.SpiritualLevelUp();
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.spiritual_level == 2));
                MainPlayer.Instance.SpiritualLevelUp();             // 二级也要 3 个, 只剩 2 个
                ServerLink.Pump(() => false, 20);
                Assert.Equal(2, MainPlayer.Instance.spiritual_level);
                Assert.Equal(2, net.Role.Bag[0][2]);

                // 700 money covers one refine at 500 and leaves 200. The first refine takes one of
                // the two items in slot 1, so the second call fails on money alone and the item
                // count stays 1.
                net.Role.Money = 700;
                net.Role.Bag.Add(GameServer.ItemService.NewItem(1, 20004, 2));
                MainPlayer.Instance.SpiritualPrecious(1);           // 培元丹: 经验丹 x1 + 500 银两
                Assert.True(ServerLink.Pump(() => net.Role.Bag.Exists(it => it[1] == 20202)));
                MainPlayer.Instance.SpiritualPrecious(1);           // 只剩 200 银两
                ServerLink.Pump(() => false, 20);
                Assert.Equal(200, net.Role.Money);
                Assert.Equal(1, net.Role.Bag.Find(it => it[1] == 20004)[2]);
            }
        }
    }
}
