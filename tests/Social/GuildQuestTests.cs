/*
 * Runs the guild quest through the guild window's accept and submit buttons, then bypasses the
 * client with QuestHandInTests.Send to check the server's own refusals. The first test accepts,
 * gets credit for one kill through QuestService.OnKill, and hands in once. A second accept and
 * submit on the same day are then refused. The second test tries accept and submit without a guild
 * and then with one, using the guard npc as the giver.
 */
using Tests.Gameplay;
using UnityEngine;
using Xunit;

namespace Tests.Social
{
    // 帮会任务 (Quest.txt 21, TaskType 4): 帮会成员在帮会窗口 (npc -1) 接, 一天交一次; 没有帮会在 NPC 那里接、交都被拒绝
    [Collection("GameServer")]
    public class GuildQuestTests
    {
        [Fact]
        public void TheGuildWindowAcceptsTheQuestAndHandsItInOnceADay()
        {
            using (ServerLink net = new ServerLink())
            {
                MainPlayer.Instance.Level = 1;                              // 角色数据里的等级 (帮会任务要 1 级)
                GuildActivityTests.EnterWithGuild(net);
                // The non-public completed list is fetched by reflection.
                object done = typeof(MainPlayer).GetField("completedQuestList_", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(MainPlayer.Instance);
                done.GetType().GetMethod("Clear").Invoke(done, null);     // 别的测试可能交过帮会任务
                GroupView.OpenTaskView();
                GameObject task = GroupView.Instance.TaskView;
                task.SendMessage("AccpectTaskClick");
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsQuestAlreadyAccepted(21)));
                GameServer.QuestService.OnKill(net.Session, 0, 20002);     // 一只流寇倒下了 (FightService 的计数)
                // One kill is enough for quest 21 to count as completed.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsQuestCompleted(21)));
                task.SendMessage("SubmitQuestClick");
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetQuestCompleteCount(Global.quest_mgr.GetReference(21)) == 1));
                // On the server role the level goes from 1 to 2.
                Assert.Equal(2, net.Role.Level);                            // AwardExp 200
                MainPlayer.Instance.Level = 1;                              // 别的测试按 1 级算

                // 今天再接、再交: 绕过客户端直接发, 替身服务器拒绝
                QuestHandInTests.Send(Proto.C2SQuest.Action.Accept, -1, 21);
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "这个任务已经完成过了"));
                // Writing the quest entry straight into the server role lets a submit be tried
                // without accepting again; it is still refused and the level stays at 2.
                net.Role.Quests[21] = new[] { 1, 1, 20002 };
                QuestHandInTests.Send(Proto.C2SQuest.Action.Submit, -1, 21);
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "现在不能进行交任务的操作"));
                Assert.Equal(2, net.Role.Level);
            }
        }

        [Fact]
        public void WithoutAGuildTheGuardsAcceptAndAHandInAreRefused_InAGuildTheGuardStillRefuses()
        {
            using (ServerLink net = new ServerLink())
            {
                Global.quest_mgr.ReloadDataFromMem(ServerLink.Table("Quest.txt"), 1, false);
                // Accepting from the guard npc without a guild is refused for lack of a guild.
                QuestHandInTests.Send(Proto.C2SQuest.Action.Accept, GameServer.LoginService.GuardSn(net.Role), 21);
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "没有帮会，无法接取帮会任务"));
                net.Role.Quests[21] = new[] { 1, 1, 20002 };               // 接过、杀够了, 之后离开了帮会
                // Submitting at npc -1 without a guild is refused as well, and no experience is
                // given, so the level stays at 1.
                QuestHandInTests.Send(Proto.C2SQuest.Action.Submit, -1, 21);
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "任务是帮会任务，必须加入帮会"));
                Assert.Equal(1, net.Role.Level);

                // The entry is removed so the accept below starts without it.
                net.Role.Quests.Remove(21);
                GuildActivityTests.EnterWithGuild(net);
                QuestHandInTests.Send(Proto.C2SQuest.Action.Accept, GameServer.LoginService.GuardSn(net.Role), 21);
                // With a guild, the guard is still the wrong giver, and the quest stays absent
                // from the role.
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "任务不是在这里接"));
                Assert.False(net.Role.Quests.ContainsKey(21));
            }
        }
    }
}
