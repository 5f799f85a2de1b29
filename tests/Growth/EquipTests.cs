/*
 * Checks equipment growth against a fresh BagWorld for each test: pressing enhance on the
 * enhancement tab, and compound or decompound requests sent straight as packets. Each step is
 * judged by the bag slots and money that the server sends back.
 */
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Growth
{
    // 装备成长：强化界面的强化按钮给青铜剑 +1 (替身服务器按锻造表扣强化石和银两)，1 级角色不能再强化；合成、分解按产物表换材料
    public class EquipTests
    {
        [Fact]
        public void EnhanceRaisesTheSwordAStarAndStopsAtTheRolesLevel()
        {
            using (new BagWorld())
            {
                foreach (var (prefab, script) in new[] { ("EquipEnchanceMain/levelUpTab", "EnchanceLeveUpUI"), ("EquipEnchanceMain/levelUpTab/MainWnd", "@") })
                    EngineLoop.RegisterPrefabScript(prefab, script);
                EquipEnchanceMainUI.OpenEquipEnchance();
                EnchanceLeveUpUI tab = EnchanceLeveUpUI.Instance_;
                Assert.Equal("青铜剑", tab.EquipName.text);

                // Bag slot 1 holds the sword and slot 0 the enhancement stones; one enhancement
                // takes one stone (10 to 9) and leaves 2500 money.
                tab.SendMessage("OnEnchance");
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.Bag[1].stars == 1 && MainPlayer.Instance.Money == 2500 && MainPlayer.Instance.Bag[0].count == 9));
                Assert.Equal("青铜剑+1", tab.EquipName.text);

                // A second enhancement is refused at level 1; thirty frames give any reply time to
                // arrive before the test checks that stars and money did not change.
                tab.SendEnchance(false);
                BagWorld.Frames(() => false, 30);
                Assert.Equal(1, MainPlayer.Instance.Bag[1].stars);
                Assert.Equal(2500, MainPlayer.Instance.Money);
            }
        }

        static void Compound(Proto.Product.ItemCompound.Type type, int product, int times)
        {
            // The packet is disposed by the using block once Send has run.
            using (MsgPacket.CompoundMessage cm = new MsgPacket.CompoundMessage())
            {
                cm.SetCompoundData(type, product, times);
                cm.Send();
            }
        }

        // 3 个强化石合 1 个精铁，1 个精铁分解成 2 个强化石；材料不够的合成服务器不做
        [Fact]
        public void CompoundAndDecompoundTradeMaterialsByTheProductTable()
        {
            using (new BagWorld())
            {
                // Two compounds at 3 stones each: stones go from 10 to 4, and iron from 6 to 8.
                Compound(Proto.Product.ItemCompound.Type.Compound, 1, 2);
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.Bag[6].count == 8 && MainPlayer.Instance.Bag[0].count == 4));

                // Three decompounds at 2 stones each: iron goes from 8 to 5, and stones from 4 to
                // 10.
                Compound(Proto.Product.ItemCompound.Type.DeCompound, 1, 3);
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.Bag[6].count == 5 && MainPlayer.Instance.Bag[0].count == 10));

                // Four compounds would need 12 stones while only 10 are held, so only the
                // decompound counts: iron goes from 5 to 4, and stones from 10 to 12.
                Compound(Proto.Product.ItemCompound.Type.Compound, 1, 4);
                Compound(Proto.Product.ItemCompound.Type.DeCompound, 1, 1);
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.Bag[6].count == 4 && MainPlayer.Instance.Bag[0].count == 12));
            }
        }
    }
}
