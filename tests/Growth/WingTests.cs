/*
 * Walks a fresh role through wing star-up and advance against the server. It first waits for the
 * wing data the window needs, then checks that star-up spends silver and is refused when silver is
 * short, and that advance consumes the current level's items.
 */
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 羽翼: 窗口要的羽翼数据 (UpdateExtData 1) 来自服务器; 升星花本星的银两, 银两不够服务器不升; 进阶用本阶的物品
    [Collection("GameServer")]
    public class WingTests
    {
        [Fact]
        public void StarUp_SpendsTheStarsSilver_RefusedWithoutIt()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                net.Role.Money = 2000;
                bool got = false;
                // TryGetExtData calls back once the wing data has arrived, so star requests are
                // sent only after the client knows the current levels.
                MainPlayer.Instance.TryGetExtData((int)EMExtType.MET_WING, () => got = true);
                Assert.True(ServerLink.Pump(() => got));

                // Money 2000 pays the first star and leaves 1000. The second star needs 1500, so
                // after 20 rounds both the star level and the money are unchanged.
                MainPlayer.Instance.SendWingStarRequest();
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.wing.starLevel == 1));
                MainPlayer.Instance.SendWingStarRequest();          // 二星要 1500, 只剩 1000
                ServerLink.Pump(() => false, 20);
                Assert.Equal(1, net.Role.WingStar);
                Assert.Equal(1000, net.Role.Money);

                net.Role.Bag.Add(GameServer.ItemService.NewItem(0, 20001, 5));    // 进阶: 用掉一阶的 5 个强化石
                MainPlayer.Instance.SendWingAdvanceRequest();
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.wing.advanceLevel == 2));
                Assert.Empty(net.Role.Bag);
            }
        }
    }
}
