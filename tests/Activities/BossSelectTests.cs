/*
 * Checks the field boss picker. The boss_select config fills the window's boss items with names
 * and descriptions. Pressing the go button of an item starts pathing and hides the window. The
 * coroutine engine is loaded first, and one step lets the window build its items before they are
 * read.
 */
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Activities
{
    // 野外BOSS选择：服务器配置 boss_select 填满窗口的 BOSS 项；“出发”寻路并关掉窗口
    public class BossSelectTests
    {
        [Fact]
        public void BossPickerShowsTheServerConfigAndClosesOnLetsGo()
        {
            XYCoroutineEngine.Load();
            MiniGameScene.GameConfig("boss_select");
            GameObject go = BossSelectUI.OpenBossSelectWnd();
            EngineLoop.Step();
            BossSelectItem[] items = go.GetComponent<BossSelectUI>().select_item;
            Assert.Equal(new[] { "张角", "董卓" }, System.Array.ConvertAll(items, i => i.boss_name_.text));
            Assert.Equal("黄巾首领，洛阳城外", items[0].boss_desc_.text);

            // The button's handler is reached by SendMessage on the second item. The window object
            // has to be inactive right after that, with no extra step.
            items[1].SendMessage("OnLetsGoBt");
            Assert.False(go.activeSelf);
        }
    }
}
