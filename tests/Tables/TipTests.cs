/*
 * Checks two tip windows. Clicking a skill IconItem opens SkillTipsUI with the skill's name and
 * description. Clicking a bag weapon while another weapon is worn opens CompareEquipTipUI, showing
 * both weapons.
 */
using Tests.Growth;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Tables
{
    // 提示窗口: 技能图标 (IconItem) 点开技能提示; 背包里和身上同部位的装备点开装备对比提示
    public class TipTests
    {
        [Fact]
        public void SkillIcon_Click_ShowsTheSkillsTip()
        {
            // The skill table is loaded first, because setSprite is handed the row for skill 2401
            // from Global.sr_mgr.
            Global.sr_mgr.ReloadDataFromMem(GrowthRole.Data("resource/Skill.txt"), 1, false);   // SkillTips 预制体: GrowthRole 的行
            EngineLoop.RegisterPrefabScript("SkillIcon", "IconItem");
            // The prefab is instantiated only after its script is registered, so it carries an
            // IconItem component.
            IconItem icon = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load("SkillIcon"))).GetComponent<IconItem>();
            icon.setSprite("Skill/icon_qlx", Global.sr_mgr.GetReference(2401), 1);
            icon.SendMessage("Click");

            SkillTipsUI tip = UnityEngine.Object.FindObjectOfType<SkillTipsUI>();
            Assert.Equal("青龙啸", tip.nameLabel.text);
            Assert.Equal("青龙长啸，震慑周围的敌人", tip.descLabel.text);
        }

        [Fact]
        public void BagItemOfAWornSlot_ShowsTheCompareTip()
        {
            EngineLoop.RegisterPrefabScript("CompareEquipTip", "CompareEquipTipUI");
            using (new BagWorld())
            {
                GameObject bag = MainPlayerUI.OpenBagUI();
                BagWorld.Cell(bag, "ItemIcons", 1).SendMessage("OnClick");      // 青铜剑: 没穿武器, 只是装备提示
                UnityEngine.Object.FindObjectOfType<EquipTipUI>().SendMessage("OnEquipItem");
                // The compare tip needs a worn item in the same slot, so the sword is equipped
                // first and the test waits until Equip[0] fills.
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.Equip[0] != null));

                BagWorld.Cell(bag, "ItemIcons", 5).SendMessage("OnClick");      // 精钢剑
                CompareEquipTipUI compare = UnityEngine.Object.FindObjectOfType<CompareEquipTipUI>();
                Assert.True(compare.gameObject.activeInHierarchy);
                Assert.Equal("精钢剑", compare.selectTip.Name.text);
                Assert.Equal("青铜剑", compare.wearTip.Name.text);
            }
        }
    }
}
