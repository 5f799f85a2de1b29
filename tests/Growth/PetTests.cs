/*
 * Sends two pets through world entry and drives the pet actions from MainPlayer. Selecting a pet
 * sends it out, and releasing that pet is refused, while releasing the other one returns essence.
 * Feeding that essence levels up the remaining pet, and selecting it again recalls it.
 */
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 宠物: 进入地图后服务器发来宠物 (UpdateExtData toy); 出战、召回; 出战中的不能放生, 别的放生返还宠物精魄; 喂精魄升级
    [Collection("GameServer")]
    public class PetTests
    {
        [Fact]
        public void PetWindow_ListsTheServersPets_SendsOneOut_ReleasesAnother()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                net.Role.Toys.Add(new[] { 1, 1, 0 });
                net.Role.Toys.Add(new[] { 2, 1, 0 });
                lock (net.Server.Lock)
                    net.Server.OnEnteredWorld(net.Session);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.DisplayToysCount == 2));

                Assert.Equal("火麒麟", MainPlayer.Instance.GetDisplayToy(1).name);
                MainPlayer.Instance.ChangeToySelect(0);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.toyDisplaySelect == 0));

                // Pet 0 is out, so only the release of pet 1 goes through; the essence stack it
                // returns holds 5.
                MainPlayer.Instance.ToyDestroy(0);
                MainPlayer.Instance.ToyDestroy(1);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.DisplayToysCount == 1));
                Assert.Null(net.Role.Toys[1]);
                Assert.NotNull(net.Role.Toys[0]);
                Assert.Contains(net.Role.Bag, s => s[1] == 20102 && s[2] == 5);

                // Two essence give 120 experience: 100 lift level 1 to 2 and 20 remain, so the
                // stack drops from 5 to 3.
                int slot = net.Role.Bag.Find(it => it[1] == 20102)[0];     // 喂养: 精魄每个 60 经验, 1 级升 2 级要 100
                MainPlayer.Instance.FeedToy(0, new System.Collections.Generic.List<int> { slot }, null);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetToy(0).level == 2));
                Assert.Equal(20, MainPlayer.Instance.GetToy(0).exp);
                Assert.Equal(3, net.Role.Bag.Find(it => it[1] == 20102)[2]);

                MainPlayer.Instance.ChangeToySelect(0);              // 再点: 召回
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.toyDisplaySelect == -1));
            }
        }
    }
}
