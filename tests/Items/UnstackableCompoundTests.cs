/*
 * Builds a three-cell bag holding 6 of item 20002 and 10 of item 20001, with one cell free, then
 * asks for a compound that yields unstackable item 30003. The first request must be refused with
 * nothing taken. After the bag grows to four cells, the same request yields two separate entries
 * of count 1 and uses up all six 20002. xUnit builds a new instance for each test, so the
 * constructor sets up the bag and Dispose restores the original size and empties it.
 */
using GameServer;
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Items
{
    // 不可叠的产物 (Item.txt Count 1) 一件占一格: 精铁 x6 合成 2 把精钢剑要两个空格, 只有一个时拒绝, 什么都不扣
    public class UnstackableCompoundTests : System.IDisposable
    {
        readonly ServerLink net = GrowthRole.Start();
        /// <summary>
        /// Read before any change, so Dispose can put back the client's bag size from before the
        /// test.
        /// </summary>
        readonly int bagSize = MainPlayer.Instance.bagSize;

        // 背包 3 格: 精铁 x6、强化石 x10, 一个空格
        public UnstackableCompoundTests()
        {
            Tests.Gameplay.FightTests.EmptyBag(net);
            // Each item array carries the item id at index 1 and the count at index 2, as the
            // NewItem arguments and the lookups below show.
            foreach (int[] it in new[] { ItemService.NewItem(0, 20002, 6), ItemService.NewItem(1, 20001, 10) })
            {
                net.Role.Bag.Add(it);
                // Each item is added to the server role and also sent to the client, so both sides
                // hold the same bag.
                ItemService.SendAdd(net.Session, 0, it);
            }
            Size(3);
        }

        /// <summary>
        /// Sets the server bag size and resends it through EnterWorld. It then waits until the
        /// client reports both that size and all 6 of item 20002, so each step starts from a
        /// confirmed client state.
        /// </summary>
        void Size(int size)
        {
            net.Role.BagSize = size;
            DailyAwardService.EnterWorld(net.Session);         // 进入地图时的背包格数
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.bagSize == size && MainPlayer.Instance.BagGetAvailableCount(20002) == 6));
        }

        public void Dispose()
        {
            net.Role.BagSize = bagSize;
            DailyAwardService.EnterWorld(net.Session);
            Tests.Gameplay.FightTests.EmptyBag(net);
            net.Dispose();
        }

        [Fact]
        public void TwoSwordsTakeTwoCells_OneFreeCellIsRefusedBeforeAnythingIsTaken()
        {
            CompoundTests.Compound(2, 2);
            // A refusal sends no signal the test can wait for, so the pump runs its full 100 ms
            // (the condition is always false) to let any reply arrive first.
            ServerLink.Pump(() => false, 100);                       // 拒绝 (背包空间不足: tests/Items/CompoundTests)
            Assert.Equal(6, net.Role.Bag.Find(it => it[1] == 20002)[2]);
            Assert.Equal(0, MainPlayer.Instance.BagGetAvailableCount(30003));

            // Four cells with two occupied leave two free cells, one for each sword.
            Size(4);
            CompoundTests.Compound(2, 2);
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.BagGetAvailableCount(30003) == 2, 2000));
            // Two entries with count 1 each show that the swords were not stacked.
            Assert.Equal(new[] { 1, 1 }, net.Role.Bag.FindAll(it => it[1] == 30003).ConvertAll(it => it[2]));
            Assert.Equal(0, MainPlayer.Instance.BagGetAvailableCount(20002));
        }
    }
}
