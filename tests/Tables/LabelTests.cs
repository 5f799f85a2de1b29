/*
 * Checks labels and prompts drawn from table data inside a BagWorld fixture. It covers the
 * character sheet's official title, the guild-activity level prompt, the first-enhance message,
 * and item and equipment tips, including the suit's part colours and bonus lines. Each test
 * registers the prefab scripts its windows need and drives clicks with SendMessage. It then waits
 * on BagWorld.Frames for the results of server requests before it reads any label.
 */
using Tests.Growth;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Tables
{
    // 文字和提示：ErrorCodes 的行说它的调用处显示的 (没有官职: 无; 没有帮会的帮会活动: 要的帮会等级)；
    // 登录读装备时记下套装属性的序号, 第一次强化只提示强化成功；物品提示的分类名、装备部位名、套装的穿着标记和数值
    public class LabelTests
    {
        /// <summary>
        /// The ItemTip script is registered before the bag opens, so clicking a non-equipment cell
        /// can produce an ItemTipUI.
        /// </summary>
        static GameObject OpenBag()
        {
            EngineLoop.RegisterPrefabScript("ItemTip", "ItemTipUI");
            return MainPlayerUI.OpenBagUI();
        }

        [Fact]
        public void CharacterSheetAndGuildActivity_SayWhatTheRoleLacks()
        {
            using (new BagWorld())
            {
                MainPlayerUI.OpenPropertyUI();
                Assert.Equal("官职：无", UnityEngine.Object.FindObjectOfType<MianPlayerProperty>().MPOfficial.text);

                // 小助手的帮会守卫 (动作 4): 没有帮会, 提示它要的帮会等级 (Activity.txt GroupLevel)
                ActivityUIOpener.GotoActivityByID(3);
                Assert.Equal("帮会3级开启", GameMessgeUI.instance_.Gameinfos.Info.text);
            }
        }

        [Fact]
        public void FirstEnhance_PromptsOnlyItsSuccess()
        {
            using (new BagWorld())
            {
                // The level-up tab and its MainWnd child both need scripts registered before
                // OpenEquipEnchance runs; "@" is registered for the child exactly as given.
                foreach (var (prefab, script) in new[] { ("EquipEnchanceMain/levelUpTab", "EnchanceLeveUpUI"), ("EquipEnchanceMain/levelUpTab/MainWnd", "@") })
                    EngineLoop.RegisterPrefabScript(prefab, script);
                EquipEnchanceMainUI.OpenEquipEnchance();
                EnchanceLeveUpUI.Instance_.SendMessage("OnEnchance");
                // Waits until bag slot 1's item reaches one star, which is the sign that the
                // enhance request was answered.
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.Bag[1].stars == 1));
                // Ten more frames pass with a never-true condition, so any later prompt would have
                // time to overwrite the message before it is read.
                BagWorld.Frames(() => false, 10);
                Assert.Equal("强化成功", GameMessgeUI.instance_.Gameinfos.Info.text);
            }
        }

        [Fact]
        public void BagTips_ShowKindsPartsAndTheSuitAsTheTablesHoldThem()
        {
            using (new BagWorld())
            {
                GameObject bag = OpenBag();
                // 强化石、精铁 (材料: 产出处)、银两袋、经验丹
                string[] kinds = System.Array.ConvertAll(new[] { 0, 6, 3, 4 }, cell =>
                {
                    // Cells are clicked in the order 0, 6, 3, 4, and each tip's Type text is
                    // collected, so the expected array pairs with them by position.
                    BagWorld.Cell(bag, "ItemIcons", cell).SendMessage("OnClick");
                    return UnityEngine.Object.FindObjectOfType<ItemTipUI>().Type.text;
                });
                Assert.Equal(new[] { "剧情副本", "剧情副本", "钱袋", "丹药" }, kinds);

                // Cell 1 is equipped first, then cell 2; each is expected in Equip[cell - 1], so
                // the weapon fills slot 0 and the armour fills slot 1.
                foreach (var (cell, kind) in new[] { (1, "武器"), (2, "铠甲") })
                {
                    BagWorld.Cell(bag, "ItemIcons", cell).SendMessage("OnClick");
                    EquipTipUI tip = UnityEngine.Object.FindObjectOfType<EquipTipUI>();
                    Assert.Equal(kind, tip.Type.text);
                    tip.SendMessage("OnEquipItem");
                    Assert.True(BagWorld.Frames(() => MainPlayer.Instance.Equip[cell - 1] != null));
                }

                // 武器格的提示: 两件都穿着 (绿), 其余部位灰; 两件套的生命 50 (Suit.txt p1)
                bag.transform.Find("EquipWnd/weapon").gameObject.SendMessage("OnClick");
                string suit = UnityEngine.Object.FindObjectOfType<EquipTipUI>().Comment.text;
                Assert.Contains("[00FF00]武器[-] [00FF00]铠甲[-] [7D7D7D]头盔[-]", suit);
                Assert.Contains("[00FF00]生命：50[-]", suit);
            }
        }

        // 只穿一件: 它的部位是绿的, 两件套的生命还灰着
        [Fact]
        public void SuitList_MarksOnlyTheWornPart()
        {
            using (new BagWorld())
            {
                GameObject bag = OpenBag();
                BagWorld.Cell(bag, "ItemIcons", 2).SendMessage("OnClick");
                EquipTipUI tip = UnityEngine.Object.FindObjectOfType<EquipTipUI>();
                tip.SendMessage("OnEquipItem");
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.Equip[1] != null));
                BagWorld.Cell(bag, "ItemIcons", 1).SendMessage("OnClick");
                // The tip found after the first click is read again, so this relies on the same
                // EquipTipUI now showing the unworn weapon.
                Assert.Contains("[7D7D7D]武器[-] [00FF00]铠甲[-]", tip.Comment.text);
                Assert.Contains("[7D7D7D]生命：50[-]", tip.Comment.text);
            }
        }
    }
}
