using System;
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Activities
{
    // 热门活动窗口: 菜单列出开着的热门活动, 档位页按服务器的限时配置 (tl_common_config) 排出各档, 服务器回的已领标记
    // (C2SActivity LimitTimeCommon) 经 ActivityData 刷新各档的状态
    public class HotPageTests
    {
        static HotPageTests()
        {
            // Script names registered as strings are looked up in the client assembly that holds
            // HotContainer.
            EngineLoop.AddScriptAssembly(typeof(HotContainer).Assembly);
            EngineLoop.RegisterPrefabScript("HotActivity", "HotContainer");
            EngineLoop.RegisterPrefabScript("HotTLLvUpUI", "HotTLLvUp");
            EngineLoop.RegisterPrefabScript("HotTLEquipValUI", "HotTLEquipVal");
            UIEntity.Init(true);        // 活动页登记各自的打开方式 (ActivityUIOpener)
            Global.item_mgr.ReloadDataFromMem(File.ReadAllText(AwardTests.DataFile("res/resource/Item.txt")), 1, false);
        }

        internal static T OpenPage<T>(int id) where T : HotActivityLogic
        {
            ActivityIconTests.LoadActivities();
            AwardTests.Config("tl_common_config");
            ActivityIconTests.OpenHotActivities();
            Global.activity_mgr.CheckCurrentActivity();
            HotContainer.ShowUI();
            // This step lets the container build its menu buttons before they are counted.
            EngineLoop.Step();
            HotContainer container = UnityEngine.Object.FindObjectOfType<HotContainer>();
            Assert.Equal(22, container.buttonGrid.transform.childCount);    // 35, 36, 50, 51 和 21-67 的 18 页
            // Menu buttons are named by their activity id, so Find(id.ToString()) picks the page
            // button to click.
            container.buttonGrid.transform.Find(id.ToString()).gameObject.SendMessage("OnClick");
            EngineLoop.Step();
            return UnityEngine.Object.FindObjectOfType<T>();
        }

        static string Caption(HotActivityLogic page, int tier)
        {
            // The tier index is the child order under groupContainer, with 0 as the first tier.
            return page.groupContainer.transform.GetChild(tier).GetComponent<HotSubGroupAwardTpl>().CaptionLabel.text;
        }

        [Fact]
        public void LevelPage_ServerClaimMarksTheReachedTierClaimed()
        {
            // Level 1 reaches the first tier (level 1) but not the second (level 10).
            MainPlayer.Instance.Level = 1;
            HotTLLvUp page = OpenPage<HotTLLvUp>(50);
            string canAward = ErrorCodes.GetText(ErrorCodes.HOT_SOUL_LEVELUP_CAN_AWARD);
            Assert.EndsWith(canAward, Caption(page, 0));             // 1 级: 可领
            Assert.DoesNotContain(canAward, Caption(page, 1));       // 10 级: 未到
            Assert.True(page.CanAward());

            IntPtr msg = Proto.C2SActivity.Create();
            // The single value 1 in new_levelup's result turns the first tier's caption to claimed
            // and makes CanAward false.
            Proto.IntArray.add_value(Proto.C2SActivity.LimitTimeCommon.get_result(Proto.C2SActivity.get_new_levelup(msg)), 1);
            ActivityData.Instance.OnActivity(msg);
            Proto.C2SActivity.Free(msg);

            Assert.EndsWith(ErrorCodes.GetText(ErrorCodes.HOT_SOUL_LEVELUP_READY_AWARD), Caption(page, 0));
            Assert.False(page.CanAward());
        }

        // 装备档: 要背包里有不低于该品质的装备 (IK1 为 0 的物品), 强化石之类不算
        [Fact]
        public void EquipmentPage_TierNeedsEquipmentOfTheQuality()
        {
            // Both arrays are cleared so that equipment left by other tests cannot satisfy a tier.
            Array.Clear(MainPlayer.Instance.Bag);
            Array.Clear(MainPlayer.Instance.Equip);
            HotTLEquipVal page = OpenPage<HotTLEquipVal>(51);
            Assert.False(page.CanAward());

            // Five 20001 items are not equipment, so the page still cannot award.
            MainPlayer.Instance.Bag[0] = ClientItem.Create(20001, 5);
            Assert.False(page.CanAward());
            // Item 30001 counts as equipment, so the tier is now reached.
            MainPlayer.Instance.Bag[1] = ClientItem.Create(30001, 1);
            Assert.True(page.CanAward());
        }
    }
}
