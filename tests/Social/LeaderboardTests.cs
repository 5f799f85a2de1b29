/*
 * Opens chartsUI against an in-process WorldServer and switches tabs with SendMessage. The
 * server's ranked reply is awaited through WorldServer.Pump. After the wait, the top-three cards
 * (modelitems, Groupmodelitems), the later rows (items) and the player's own rank in chart are
 * read. Tests set the server role's values, such as Money, before opening so the ranking includes
 * them.
 */
using Tests.Dungeons;
using Tests.Ui;
using UnityEngine;
using Xunit;

namespace Tests.Social
{
    // 排行榜：页签向替身服务器查询，它把保存的角色 (本局的 赵云 和 roles.txt 里的其他玩家) 排好发来，chartsUI 显示前三名卡片和其后的行
    public class LeaderboardTests
    {
        static chartsUI Open()
        {
            chartsUI.OpenchartsUI();
            return GameObject.Find("chartsUI").GetComponent<chartsUI>();
        }

        [Fact]
        public void LevelTabShowsTheRanksOfTheStandIn()
        {
            using (WorldServer server = new WorldServer())
            {
                chartsUI ui = Open();
                ui.SendMessage("LevelClick", true);
                // The chart label is the player's own rank. It reads "6" only after the level
                // reply has arrived, so it doubles as the wait condition.
                Assert.True(WorldServer.Pump(() => ui.chart.text == "6"));
                Assert.Equal("吕布", ui.modelitems[0].name_.text);
                Assert.Equal("关羽", ui.modelitems[2].name_.text);

                // 第二页从第 4 名起：主角的行用自己的颜色，点它的私聊不打开聊天 (不能和自己私聊)
                ui.SendMessage("UpPage");
                Assert.Equal("4", ui.items[0].chart.text);
                Assert.Equal("赵云", ui.items[2].name_.text);
                Assert.Equal("1", ui.items[2].level.text);
                // Six ranks fill the second page's rows 0 to 2 with ranks 4 to 6, so row 3 stays
                // hidden.
                Assert.False(ui.items[3].gameObject.activeSelf);
                ui.items[2].SendMessage("OnChatClick");
                Assert.False(WindowControl.CheckWindowShow(GameUIDefine.CHAT));
            }
        }

        // 六名: 第一页只放前三名的卡片, 后三名在第二页, 下一页按钮要能点
        [Fact]
        public void SixRanksKeepTheNextPageButtonEnabledOnTheFirstPage()
        {
            using (WorldServer server = new WorldServer())
            {
                chartsUI ui = Open();
                // Switching to the money tab and back to the level tab checks that the next-page
                // button is still enabled after a tab change, with six ranks on the level tab.
                ui.SendMessage("MoneyClick", true);
                ui.SendMessage("LevelClick", true);
                Assert.True(WorldServer.Pump(() => ui.chart.text == "6"));
                Assert.True(ui.UppageBtn.isEnabled);
            }
        }

        // 银两榜按银两重排；帮派榜按成员战斗力之和，主角没有帮派，显示“未上榜”
        [Fact]
        public void MoneyAndGuildTabsRankByTheirOwnValue()
        {
            using (WorldServer server = new WorldServer())
            {
                // A money value of 2000 places the player third on the money tab, which the chart
                // check below expects.
                server.Role.Money = 2000;
                MainPlayer.Instance.GroupSn = -1;                   // 别的测试入过的帮会不算
                UiScene.ForgetWindow(GameUIDefine.CHARTS);
                chartsUI ui = Open();
                ui.SendMessage("MoneyClick", true);
                Assert.True(WorldServer.Pump(() => ui.modelitems[0].name_.text == "张飞"));
                Assert.Equal("3", ui.chart.text);

                ui.SendMessage("GroupClick", true);
                Assert.True(WorldServer.Pump(() => ui.Groupmodelitems[0].groupname_.text == "虎牢关"));
                Assert.Equal("凤仪阁", ui.Groupmodelitems[1].groupname_.text);
                // Only two guilds rank and the player has none, so the third guild card is hidden
                // and the chart shows the not-on-board text.
                Assert.False(ui.Groupmodelitems[2].gameObject.activeSelf);
                Assert.Equal(ErrorCodes.GetText(ErrorCodes.CHARTS_NO_PASTE_TO_BOARD), ui.chart.text);
            }
        }
    }
}
