/*
 * Checks three displayed texts. The first is the occupation line of an equipment tip. The second
 * is the level on the level ranking's top card against a WorldServer. The third is the tier
 * captions of a limited-time equipment hot page, which must contain the quality display names for
 * qualities 1 and 3.
 */
using System.IO;
using Tests.Activities;
using Tests.Dungeons;
using Tests.Growth;
using UnityEngine;
using Xunit;

namespace Tests.Tables
{
    // 文字: 装备提示里物品的职业 100 读作通用; 排行榜等级页的前三名卡片写玩家的等级; 限时装备页各档写客户端叫的品质
    public class ShownTextTests
    {
        [Fact]
        public void AnEquipmentTipNamesOccupation100Common()
        {
            using (new BagWorld())
            {
                GameObject bag = MainPlayerUI.OpenBagUI();
                BagWorld.Cell(bag, "ItemIcons", 1).SendMessage("OnClick");      // 青铜剑: Item.txt 职业 100
                TipBaseProperty tip = UnityEngine.Object.FindObjectOfType<EquipTipUI>().GetComponentInChildren<TipBaseProperty>();
                // The occupation line may land on either base-property label, so the expected
                // string must equal one of the two.
                Assert.Contains(ErrorCodes.GetText(ErrorCodes.EQUIP_REQUEST_OCCU) + "[FFFFFF]通用", new[] { tip.label1.text, tip.label2.text });
            }
        }

        [Fact]
        public void TheLevelTabsTopCardsShowAPlayersLevel()
        {
            using (new WorldServer())
            {
                chartsUI.OpenchartsUI();
                chartsUI ui = GameObject.Find("chartsUI").GetComponent<chartsUI>();
                // Pump waits for the first card's name to appear after the click before its level
                // label is read.
                ui.SendMessage("LevelClick", true);
                Assert.True(WorldServer.Pump(() => ui.modelitems[0].name_.text == "吕布"));
                Assert.Equal("等级：35", ui.modelitems[0].level.text);
            }
        }

        // tl_common_config 的 equipval 各档 value 是品质 (1 绿, 3 紫: ItemReference.GetColorDisplayByQuality)
        [Fact]
        public void TheEquipmentPagesTiersNameTheClientsQualities()
        {
            LanguageManager.OnErrorCodesFile(File.ReadAllText(Application.streamingAssetsPath + "/res/language/ErrorCodes.txt"));
            HotTLEquipVal page = HotPageTests.OpenPage<HotTLEquipVal>(51);
            int[] qualities = { 1, 3 };
            // Tier i is the i-th child of groupContainer and is paired with qualities[i].
            for (int tier = 0; tier < qualities.Length; tier++)
                Assert.Contains(ItemReference.GetColorDisplayByQuality(qualities[tier]),
                    page.groupContainer.transform.GetChild(tier).GetComponent<HotSubGroupAwardTpl>().CaptionSubLabel.text);
        }
    }
}
