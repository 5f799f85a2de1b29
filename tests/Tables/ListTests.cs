/*
 * Checks list windows that render activity and quest table rows in a BagWorld fixture. It covers
 * the daily list's time, award and icon labels, the guild activity page's icon, and the guild
 * quest's group prefix in the task panel and the give-up box. The last test runs on a GrowthRole
 * server link instead and checks which quest the confirm button abandons.
 */
using System.Linq;
using Tests.Gameplay;
using Tests.Growth;
using Tests.Social;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Tables
{
    // 活动表的开始/结束时间、奖励、图标 (每日活动列表、帮会活动页)；任务表的任务组 (任务面板、放弃的确认框)
    public class ListTests
    {
        [Fact]
        public void DailyList_ShowsTimesAwardsAndIcons()
        {
            using (new BagWorld())
            {
                // Opens with id -1, then idles 30 frames so the grid is filled before its
                // PerActivityItem children are collected.
                ActivitysUI.OpenActivitysById(-1);
                BagWorld.Frames(() => false, 30);
                PerActivityItem[] rows = ActivitysUI.instance_.listGrid_.GetComponentsInChildren<PerActivityItem>();
                // Single throws unless exactly one row exists for activity 1 and for activity 11.
                // The war row's time is sent by the server, so only its HH:MM－HH:MM shape with a
                // full-width dash is matched.
                PerActivityItem elite = rows.Single(r => r.activityId == 1), war = rows.Single(r => r.activityId == 11);
                Assert.Equal("全天开放", elite.time_Label_.text);
                Assert.Equal("强化石、经验", elite.arward_Label_.text);
                Assert.Equal("jingying", elite.icon_texture.mainTexture.name);
                // 血战到底: 替身服务器进世界时发的今天的时段
                Assert.Matches("^[0-2][0-9]:[0-5][0-9]－[0-2][0-9]:[0-5][0-9]$", war.time_Label_.text);
            }
        }

        [Fact]
        public void GuildActivityPage_LoadsTheRowsIcons()
        {
            using (new BagWorld())
            {
                CreateGroupView create = Tests.Social.GuildTests.OpenCreate(null);
                create.GroupName.text = "龙骧营";
                create.SendMessage("OnConfirm");
                // The guild counts as created once GroupSn is no longer -1 and the level is 1;
                // only then is the activity page opened.
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.GroupSn != -1 && MainPlayer.Instance.GroupLevel == 1));
                GroupView.OpenActivityView();
                // Only active items are considered, and the guild dungeon row is picked by its
                // name label; Single requires exactly one match.
                GroupActivityItem dungeon = UnityEngine.Object.FindObjectsOfType<GroupActivityItem>().Single(i => i.gameObject.activeInHierarchy && i.NameLabel.text == "帮会副本");
                // Waits for the icon object to become active before its texture name is checked.
                Assert.True(BagWorld.Frames(() => dungeon.Icon.gameObject.activeSelf));
                Assert.Equal("bangfuben", dungeon.Icon.mainTexture.name);
            }
        }

        [Fact]
        public void GuildQuest_PanelAndGiveUpBoxNameItsGroup()
        {
            using (new BagWorld())
            {
                CreateGroupView create = Tests.Social.GuildTests.OpenCreate(null);     // 帮会任务只给帮会成员
                create.GroupName.text = "龙骧营";
                create.SendMessage("OnConfirm");
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.GroupSn != -1));
                MainPlayer.Instance.RequestQuestAccept(-1, 21);        // 帮会任务页的接取按钮
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.GetCurrentQuest(21) != null));
                TaskMianFaceUI panel = TaskMianFaceUI.OpenTaskMianFace().GetComponent<TaskMianFaceUI>();
                // A few idle frames let the panel fill its labels before questname is read.
                BagWorld.Frames(() => false, 5);
                Assert.Contains("【帮会】帮会剿匪", panel.questname.text);

                panel.SendMessage("CancelQuestClick");
                BagWorld.Frames(() => false, 5);
                Assert.Equal("确定要放弃【帮会】帮会剿匪吗？", UnityEngine.Object.FindObjectOfType<CommonMsgBoxUI>().Content.text);
            }
        }

        // 放弃的确认框开着时又接了任务 (面板回到第一个任务): 确定放弃的是框里问的那个
        [Fact]
        public void GiveUpBox_GivesUpTheQuestItAsked()
        {
            EngineLoop.RegisterPrefabScript("taskmianface", "TaskMianFaceUI");
            EngineLoop.RegisterPrefabScript("CommonMsgBox", "CommonMsgBoxUI");
            using (ServerLink net = GrowthRole.Start())
            {
                Global.quest_mgr.ReloadDataFromMem(ServerLink.Table("Quest.txt"), 1, false);
                int guard = GameServer.LoginService.GuardSn(net.Role);
                QuestHandInTests.Send(Proto.C2SQuest.Action.Accept, guard, 3);
                QuestHandInTests.Send(Proto.C2SQuest.Action.Accept, guard, 10);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetCurrentQuest(3) != null && MainPlayer.Instance.GetCurrentQuest(10) != null));
                TaskMianFaceUI panel = TaskMianFaceUI.OpenTaskMianFace().GetComponent<TaskMianFaceUI>();
                ServerLink.Pump(() => false, 5);
                // Selects entry 1 of the panel; the assertion ties it to 初试锻造, the quest the box
                // will later ask about.
                panel.setQuest(1);
                Assert.Contains("初试锻造", panel.questname.text);
                panel.SendMessage("CancelQuestClick");

                // This accept happens while the box is still open, so the panel's selection
                // changes but the box's question must not.
                QuestHandInTests.Send(Proto.C2SQuest.Action.Accept, guard, 22);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetCurrentQuest(22) != null));
                UnityEngine.Object.FindObjectOfType<CommonMsgBoxUI>().SendMessage("OnFirstClick");
                // Quest 10 disappearing while quest 3 remains shows that the confirm acted on the
                // quest the box named.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetCurrentQuest(10) == null));
                Assert.NotNull(MainPlayer.Instance.GetCurrentQuest(3));
            }
        }
    }
}
