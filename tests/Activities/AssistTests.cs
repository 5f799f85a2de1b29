/*
 * Checks two paths. One is the little assistant window, whose categories and items are built from
 * the misc table and whose go buttons run an action. The other is the daily activity list, whose
 * entries open a window by their activity id. The prefab scripts are registered once when the
 * module loads. Each test then loads tables and game configs into MiniGameScene and runs
 * CheckCurrentActivity before opening UI. After advancing a frame, the tests look up the built
 * components and assert on labels, button states and the window that was opened.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Activities
{
    // 小助手与每日活动列表的前往：小助手的分类和条目来自杂项表 LITTLE_ASSISTANT，条目的前往按钮执行登记的动作；
    // 活动列表的一项按活动表的 AssType 执行同一组动作
    public class AssistTests
    {
        // 与宿主程序 (host/GameTables.cs) 相同的小助手预制体行
        [ModuleInitializer]
        internal static void RegisterPrefabs()
        {
            // ModuleInitializer runs this before any test in the assembly. The prefabs therefore
            // carry these scripts on their first load.
            EngineLoop.RegisterPrefabScript("LittleAssistant/itemCateTemplate", "FuncTypeButtonUI");
            EngineLoop.RegisterPrefabScript("LittleAssistant/itemTemplate/lblAwardDescs0", "UILabel");
            EngineLoop.RegisterPrefabScript("LittleAssistant/itemTemplate/allDescrib0", "UISprite");
            EngineLoop.RegisterPrefabScript("LittleAssistant/itemTemplate", "LittleAssistantItem");
            EngineLoop.RegisterPrefabScript("LittleAssistant", "LittleAssistantUI");
        }

        static LittleAssistantItem[] Items()
        {
            // Looks up the first LittleAssistantUI in the scene and returns the
            // LittleAssistantItem components under its item grid, in child order.
            return UnityEngine.Object.FindObjectOfType<LittleAssistantUI>().itemGrid.GetComponentsInChildren<LittleAssistantItem>();
        }

        [Fact]
        public void AssistantListsTheMiscItemsByCategory_AnItemsGoRunsItsAction()
        {
            MiniGameScene.Load("activity_mgr:Activity.txt", "item_mgr:Item.txt");
            MiniGameScene.Table(null, "Misc.txt");
            MiniGameScene.GameConfig("elite_dungeon");
            // Without these configs, the entry counts read while the list is built have nothing to
            // read from.
            MiniGameScene.GameConfig("limit_time_levelup");      // 活动的进入次数 (ActivityManager.GetCanEnterCount) 读的配置
            Global.activity_mgr.CheckCurrentActivity();
            MainPlayer.Instance.Level = 1;
            MianFaceUI.OpenAssistant();
            // One frame lets the window build its grid before the items are read.
            MiniGameScene.Frames(1);

            LittleAssistantItem[] items = Items();
            // The expected order is the order of the first category's items as the grid shows
            // them.
            Assert.Equal(new[] { "强化装备", "剧情副本", "技能升级", "翅膀培养", "灵脉修炼" }, items.Select(i => i.lblTaskDesc.text));
            Assert.False(items[0].btnGoTo.isEnabled);           // 20 级的条目: 前往按钮灰
            Assert.True(items[1].btnGoTo.isEnabled);
            Assert.Equal("强化石", items[1].lblAwardDescs[0].text);

            // The category button at index 1 is the second category. Activating it rebuilds the
            // grid, which is why Items() is called again below.
            FuncTypeButtonUI daily = UnityEngine.Object.FindObjectOfType<LittleAssistantUI>().GetComponentsInChildren<FuncTypeButtonUI>()[1];
            daily.OnActivate(true);
            LittleAssistantItem elite = Array.Find(Items(), i => i.lblTaskDesc.text == "精英副本");
            // The go action of this item opens window 10, which is checked after one more frame.
            elite.Clicked();
            MiniGameScene.Frames(1);
            Assert.True(WindowControl.CheckWindowShow(10));
        }

        // 活动列表的野外BOSS一项 (活动 13, AssType 20): 执行 ActivityUIOpener 登记给 13 的打开方式, BOSS 选择窗口打开
        [Fact]
        public void ActivityListEntryGoesThroughItsAssType()
        {
            MiniGameScene.Load("activity_mgr:Activity.txt");
            MiniGameScene.GameConfig("boss_select");
            MiniGameScene.GameConfig("elite_dungeon");
            MiniGameScene.GameConfig("limit_time_levelup");
            Global.activity_mgr.CheckCurrentActivity();
            // Opens the entry for activity 13 directly. The boss_select config has to be loaded
            // first, because the window it opens fills itself from that config.
            ActivitysUI.OpenActivityView(13);
            MiniGameScene.Frames(1);
            Assert.NotNull(UnityEngine.Object.FindObjectOfType<BossSelectUI>());
        }
    }
}
