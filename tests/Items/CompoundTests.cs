/*
 * Checks compounding with a completely full bag. xUnit builds a new instance for each test. The
 * field initializers start the server link and save the client's bag size. The constructor empties
 * the bag, shrinks it to 3 cells, fills all three on both sides and waits for the client to agree.
 * Dispose restores the bag size, empties the bag and closes the link. Compound sends one compound
 * request for a product id and a count.
 */
using GameServer;
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Items
{
    // 背包满时的合成：产物放不下 (要一个空格) 服务器先拒绝并提示，材料一个不扣；叠得上的产物照样合成
    public class CompoundTests : System.IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor, so the link exists and the old bag size
        /// is saved before the bag is changed.
        /// </summary>
        readonly ServerLink net = GrowthRole.Start();
        readonly int bagSize = MainPlayer.Instance.bagSize;

        // 背包 3 格全满：强化石 x10、精铁 x6、青铜剑
        public CompoundTests()
        {
            Tests.Gameplay.FightTests.EmptyBag(net);
            net.Role.BagSize = 3;
            // Each item is added to the server role and sent to the client, so both bags stay
            // identical.
            foreach (int[] it in new[] { ItemService.NewItem(0, 20001, 10), ItemService.NewItem(1, 20002, 6), ItemService.NewItem(2, 30001, 1) })
            {
                net.Role.Bag.Add(it);
                ItemService.SendAdd(net.Session, 0, it);
            }
            // Entering the world pushes the new 3-cell size; the wait also confirms the items
            // arrived.
            DailyAwardService.EnterWorld(net.Session);         // 进入地图时的背包格数
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.bagSize == 3 && MainPlayer.Instance.BagGetAvailableCount(20002) == 6));
        }

        // 客户端的背包格数放回原样，背包清空 (别的测试不按这几格算)
        public void Dispose()
        {
            net.Role.BagSize = bagSize;
            DailyAwardService.EnterWorld(net.Session);
            Tests.Gameplay.FightTests.EmptyBag(net);
            net.Dispose();
        }

        internal static void Compound(int product, int times)
        {
            // The using block disposes the message right after Send.
            using (MsgPacket.CompoundMessage cm = new MsgPacket.CompoundMessage())
            {
                cm.SetCompoundData(Proto.Product.ItemCompound.Type.Compound, product, times);
                cm.Send();
            }
        }

        // 3 个精铁合成精钢剑 (不可叠)：没有空格，拒绝 (背包空间不足)，精铁还是 6 个
        [Fact]
        public void ACompoundWhoseProductFindsNoCellIsRefusedBeforeAnythingIsTaken()
        {
            // The product needs a cell of its own and none is free. The server refuses before
            // taking anything: client and server still hold 6 of 20002, and 30003 never appears.
            Compound(2, 1);
            Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "背包空间不足"));
            Assert.Equal(6, MainPlayer.Instance.BagGetAvailableCount(20002));
            Assert.Equal(6, net.Role.Bag.Find(it => it[1] == 20002)[2]);
            Assert.Equal(0, MainPlayer.Instance.BagGetAvailableCount(30003));
        }

        // 6 个强化石合成 2 个精铁：叠在精铁的格子上，满背包也能合成
        [Fact]
        public void AProductThatStacksOnItsCellIsMadeWithAFullBag()
        {
            // Compounding product 1 twice takes 6 of 20001 and adds 2 to the 20002 stack: 10 - 6 =
            // 4 and 6 + 2 = 8.
            Compound(1, 2);
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.BagGetAvailableCount(20002) == 8));
            Assert.Equal(4, MainPlayer.Instance.BagGetAvailableCount(20001));
        }
    }
}
