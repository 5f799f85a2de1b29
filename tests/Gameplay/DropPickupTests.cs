/*
 * Each test starts a server link, empties the bag and puts the server role on map 201. The drop
 * tests add a monster, strike it until a ground box appears, and pick the box up. They check the
 * bag counts, the full-bag refusal toast, and that a second pickup of the same box does nothing.
 * The chest test sends moves and open requests for chest 650005 and counts iron after each try.
 */
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Gameplay
{
    // 掉落: 副本 201 (Map.txt DropItem: 精铁 x2、505 x1, rate 100) 里主角打倒的怪掉一个箱子在地上 (DropItem drop_item_list,
    // 客户端 FallItemContainer); 拾取 (FallItemContainer.onPickUp: DropItem pickup_item) 把它的物品放进背包, 箱子没了;
    // 背包放不下被拒 (背包已满，无法拾取)。MapObjectConfig.txt 放在 201 的宝箱 (MapObject.txt 1) 走到旁边打开 (Misc open_map_box)
    public class DropPickupTests
    {
        /// <summary>
        /// Sends one first-slot skill packet per hit, disposing each packet after sending.
        /// </summary>
        static void Strike(int sn, int times)
        {
            for (int i = 0; i < times; i++)
                using (MsgPacket.UseSkill use = new MsgPacket.UseSkill())
                {
                    use.SetSkillIndex(0);
                    use.SetTargetSn(sn);
                    use.Send();
                }
        }

        /// <summary>
        /// Current and destination are the same point, so the role stands at (x, z).
        /// </summary>
        static void SendMove(float x, float z)
        {
            using (MsgPacket.Move move = new MsgPacket.Move())
            {
                move.SetCurPosition(x, z);
                move.SetDestPosition(x, z);
                move.Send();
            }
        }

        // 打倒副本的流寇: 它的箱子落在地上
        static FallItemContainer KillForABox(ServerLink net, int sn)
        {
            // Removes boxes 1 to 99 so the count below starts from this test's state.
            for (int i = 1; i < 100; i++)
                FallItemContainer.Remove(i);        // 别的测试的服务器掉在地上的箱子 (序号从 1 起)
            int before = FallItemContainer.GetFallItemCount();
            // Adds a 20003 monster at (1, 1) for this session.
            GameServer.FightService.Add(net.Session, sn, 20003, 1f, 1f, null);
            // Tries at most 10 strikes, waiting up to 30 frames after each for a new box.
            for (int i = 0; i < 10 && FallItemContainer.GetFallItemCount() == before; i++)      // 一下没打到就再打
            {
                Strike(sn, 1);
                ServerLink.Pump(() => FallItemContainer.GetFallItemCount() == before + 1, 30);
            }
            Assert.Equal(before + 1, FallItemContainer.GetFallItemCount());
            return FallItemContainer.GetNearestFallItem();
        }

        [Fact]
        public void AFallenMonstersBoxIsPickedUpIntoTheBag()
        {
            GameManager.isInGame = true;
            using (ServerLink net = GrowthRole.Start())
            {
                FightTests.EmptyBag(net);
                net.Role.Map = 201;
                FallItemContainer box = KillForABox(net, 710050);
                // Counts before pickup, so the checks compare differences.
                int had = MainPlayer.Instance.BagGetAvailableCount(505), iron = MainPlayer.Instance.BagGetAvailableCount(20001);
                box.onPickUp(true);
                // The box gives item 505 x1 and iron x2, as in the file comment's drop list.
                Assert.True(ServerLink.Pump(() => FallItemContainer.Get(box.boxIndex) == null && MainPlayer.Instance.BagGetAvailableCount(505) == had + 1));
                Assert.Equal(iron + 2, MainPlayer.Instance.BagGetAvailableCount(20001));
                FightTests.EmptyBag(net);
            }
            GameManager.isInGame = false;
        }

        // 背包满了: 拾取被拒, 箱子还在; 腾出格子再拾取就拿到; 再捡同一个箱子: 没有了 (服务器回 empty), 不提示
        [Fact]
        public void WithAFullBagThePickUpIsRefused()
        {
            GameManager.isInGame = true;
            using (ServerLink net = GrowthRole.Start())
            {
                FightTests.EmptyBag(net);
                net.Role.Map = 201;
                FallItemContainer box = KillForABox(net, 710051);
                int had = MainPlayer.Instance.BagGetAvailableCount(505);
                // With no bag space on the server, the pickup is refused and the box stays.
                net.Role.BagSize = 0;
                box.onPickUp(true);
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "背包已满，无法拾取"));
                Assert.NotNull(FallItemContainer.Get(box.boxIndex));
                Assert.Equal(had, MainPlayer.Instance.BagGetAvailableCount(505));
                net.Role.BagSize = 60;
                // Clears the toast label so the later empty-toast check is not affected by the
                // earlier message.
                GameMessgeUI.instance_.Gameinfos.Info.text = "";
                box.onPickUp(true);
                Assert.True(ServerLink.Pump(() => FallItemContainer.Get(box.boxIndex) == null && MainPlayer.Instance.BagGetAvailableCount(505) == had + 1));
                box.onPickUp(true);
                // A condition that is never true just runs 20 frames, giving any reply time to
                // arrive.
                ServerLink.Pump(() => false, 20);
                Assert.Equal("", ServerLink.Toast());
                Assert.Equal(had + 1, MainPlayer.Instance.BagGetAvailableCount(505));
                FightTests.EmptyBag(net);
            }
            GameManager.isInGame = false;
        }

        // 宝箱 (sn 650005, 201 的 (3, 3)): 移动停在远处打开不算; 走到旁边打开, 背包得到精铁 x1, 宝箱离开; 只开一次
        [Fact]
        public void TheChestOpensOnceNextToIt()
        {
            GameManager.isInGame = true;
            using (ServerLink net = GrowthRole.Start())
            {
                FightTests.EmptyBag(net);
                net.Role.Map = 201;
                int iron = MainPlayer.Instance.BagGetAvailableCount(20001);
                // i = 0 stops at (-5, -5), far from the chest. i = 1 and i = 2 stop at (3, 2) next
                // to it, so iron rises by 1 once and then stays there.
                for (int i = 0; i < 3; i++)
                {
                    SendMove(i == 0 ? -5f : 3f, i == 0 ? -5f : 2f);
                    using (MsgPacket.OpenMapBox open = new MsgPacket.OpenMapBox())
                    {
                        open.SetSn(650005);
                        open.Send();
                    }
                    // Runs 30 frames so the open request's reply has time to arrive.
                    ServerLink.Pump(() => false, 30);
                    Assert.Equal(iron + (i == 0 ? 0 : 1), MainPlayer.Instance.BagGetAvailableCount(20001));
                }
                FightTests.EmptyBag(net);
            }
            GameManager.isInGame = false;
        }
    }
}
