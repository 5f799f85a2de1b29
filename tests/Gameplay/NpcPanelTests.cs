/*
 * Talk loads the quest and role tables, clears role objects, builds the player's model and the
 * NPC, and opens the NPC's panel. In the first test the guard holds quest 3 unfinished and quest
 * 22 finished. The panel must show quest 22's hand-in button, and clicking it must make the server
 * record 22 as done. Quest 3 is then cancelled. The second test opens a warehouse NPC's panel and
 * reads its chat text and talk item. Both put the player's appearance id back afterwards.
 */
using Tests.Growth;
using Tests.Social;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Gameplay
{
    // NPC 对话面板: 守城兵同时有要交的、接了没完成的和能接的任务, 面板开着, 按钮交任务; 功能 NPC (没有任务) 的面板也开着,
    // 显示它 Role.txt 的 chat_text
    public class NpcPanelTests
    {
        // 主角走到 NPC 跟前, 打开它的对话面板 (同 AutoMove 的 StopStrategy_TalkWithNpc)
        static NpcQuestUI Talk(int sn, int refid)
        {
            // The registration lets OpenNpcQuestUI build the panel from the npcQuest prefab.
            EngineLoop.RegisterPrefabScript("npcQuest", "NpcQuestUI");
            Global.quest_mgr.ReloadDataFromMem(ServerLink.Table("Quest.txt"), 1, false);
            Global.role_mgr.ReloadDataFromMem(ServerLink.Table("Role.txt"), 1, false);
            FightTests.Model(9005);
            RoleObject.Clear();
            AutoFightTests.Role(0, 0, 0, 0f, 0f);
            NpcQuestUI.OpenNpcQuestUI(AutoFightTests.Role(sn, refid, 0, 1f, 1f).cr);
            // Ten pump rounds give the panel time to open; the assert below checks it.
            ServerLink.Pump(() => false, 10);
            Assert.True(NpcQuestUI.instance_.gameObject.activeSelf);
            return NpcQuestUI.instance_;
        }

        // 接了任务 3 (杀 8 个流寇: 没完成)、任务 22 (没有条件: 接了就完成), 守城兵还有能接的: 面板开着, 完成按钮交任务 22
        [Fact]
        public void TheGuardWithAQuestToHandIn_OneHeldAndOneToAccept_KeepsItsPanel_WhoseButtonHandsIn()
        {
            int apprid = MainPlayer.Instance.Apprid;
            using (ServerLink net = GrowthRole.Start())
            {
                int guard = GameServer.LoginService.GuardSn(net.Role);
                QuestHandInTests.Send(Proto.C2SQuest.Action.Accept, guard, 3);
                QuestHandInTests.Send(Proto.C2SQuest.Action.Accept, guard, 22);
                // Both accepts must land before the panel opens so it sees a quest ready to hand
                // in.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsQuestAlreadyAccepted(3) && MainPlayer.Instance.IsQuestCompleted(22)));

                NpcQuestUI panel = Talk(guard, GameServer.LoginService.GUARD);
                Assert.Equal("战魂初醒", panel.taskname.text);
                // With a quest ready to hand in, the button is the completed type even though
                // quest 3 is held and others can be accepted.
                Assert.Equal(NpcQuestUI.ButtomType.TaskComCompleted, panel.bt);
                panel.gameObject.SendMessage("Click");
                // QuestsDone on the server and the client's accepted list together show the
                // hand-in went through.
                Assert.True(ServerLink.Pump(() => net.Role.QuestsDone.ContainsKey(22) && !MainPlayer.Instance.IsQuestAlreadyAccepted(22)));

                // Cancelling 3 leaves no held quest for later tests.
                MainPlayer.Instance.RequestQuestCancel(3);
                Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.IsQuestAlreadyAccepted(3)));
                ClientRole.Destroy(ClientRole.Find(guard));
            }
            MainPlayer.Instance.Apprid = apprid;
        }

        // 仓库管理员没有任务: 面板开着, 显示它的 chat_text 和对话项
        [Fact]
        public void AFunctionNpcsPanelStaysOpenWithItsChatText()
        {
            int apprid = MainPlayer.Instance.Apprid;
            using (GrowthRole.Start())
            {
                // Sn 630102 follows 600000 + refid for refid 30102.
                NpcQuestUI panel = Talk(630102, 30102);
                Assert.Equal("贵重之物可寄存在此，随时来取。", panel.questchat.text);
                Assert.Equal("仓库", panel.talkitem.info_.text);
                ClientRole.Destroy(ClientRole.Find(630102));
            }
            MainPlayer.Instance.Apprid = apprid;
        }
    }
}
