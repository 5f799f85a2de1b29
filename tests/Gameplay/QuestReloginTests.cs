/*
 * Tests quest state across a reconnect to the test game server. Send addresses each quest request
 * to the guard NPC and sends it, and ServerLink.Pump is then run until a condition holds. Relogin
 * forces a drop at the next ping and waits for the client's all-data-read event, so any assertion
 * after it sees only what the server sent back at re-entry. Each test owns its ServerLink, and the
 * first test also resets GameManager.isInGame in finally.
 */
using System;
using System.Linq;
using Tests.Login;
using Tests.Social;
using Xunit;

namespace Tests.Gameplay
{
    // 断线重连后的任务: 进入世界时替身服务器发回已接的任务和击杀数、交过的任务 (客户端的完成次数); 交过的主线、支线
    // 不能再接 (这个任务已经完成过了), 日常任务一天一次
    public class QuestReloginTests
    {
        /// <summary>
        /// Builds a Quest request for the given action and quest id, addresses it to the guard and
        /// sends it; the packet is disposed once it has been sent.
        /// </summary>
        static void Send(Proto.C2SQuest.Action action, int quest)
        {
            using (MsgPacket.Quest msg = new MsgPacket.Quest(action))
            {
                // Only Sn is set on the Role passed to GuardSn, and every other field stays at its
                // default.
                msg.SetNpcSN(GameServer.LoginService.GuardSn(new GameServer.Role { Sn = MainPlayer.Instance.Sn }));     // 守城兵
                msg.SetQuestId(quest);
                msg.Send();
            }
        }

        /// <summary>
        /// Returns only after the client has read all of its data again after the reconnect; the
        /// test fails if that does not happen within the 3000 limit.
        /// </summary>
        static void Relogin(ServerLink net)
        {
            bool read = false;
            // The handler is kept in a variable so that the same delegate can be removed in
            // finally; otherwise the static event would keep calling this closure in later tests.
            Action onRead = () => read = true;
            MainPlayer.OnEventAllDataRead += onRead;
            try
            {
                ReconnectTests.DropAtNextPing(net, false);
                Assert.True(ServerLink.Pump(() => read, 3000));
            }
            finally
            {
                MainPlayer.OnEventAllDataRead -= onRead;
            }
        }

        // 接了任务 3 (杀 8 个流寇, 杀了 1 个)、任务 22 (没有条件), 交了任务 10; 重连后任务面板还是它们, 22 交得了
        [Fact]
        public void AfterADropTheHeldQuestsComeBackWithTheirKills_AndTheHandInWorks()
        {
            using (ServerLink net = new ServerLink())
            {
                try
                {
                    // Quest 10 has to be held before it can be submitted, while quests 3 and 22
                    // stay held through the relogin.
                    foreach (int quest in new[] { 3, 22, 10 })
                        Send(Proto.C2SQuest.Action.Accept, quest);
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsQuestCompleted(10)));
                    Send(Proto.C2SQuest.Action.Submit, 10);
                    // OnKill runs directly on the server under the server's lock, so it does not
                    // overlap the server's own handling of the link; this is the kill that should
                    // show as 1 of 8 for quest 3.
                    lock (net.Server.Lock)
                        GameServer.QuestService.OnKill(net.Session, 0, 20002);
                    // The hand-in has to be recorded on both sides, in the server's QuestsDone and
                    // in the client's complete count, before the drop.
                    Assert.True(ServerLink.Pump(() => net.Role.QuestsDone.ContainsKey(10) && MainPlayer.Instance.GetCompleteCount(10) == 1));

                    Relogin(net);
                    // The kill count is restored from the server at re-entry: 1 of 8 in quest 3's
                    // first condition.
                    Assert.Equal("流寇(1/8)", MainPlayer.Instance.GetCurrentQuest(3).GetCompleteDesc()[0].Text);
                    Assert.True(MainPlayer.Instance.IsQuestCompleted(22));
                    // Quest 10 is no longer current, yet its complete count of 1 comes back with
                    // the re-entry data.
                    Assert.Null(MainPlayer.Instance.GetCurrentQuest(10));
                    Assert.Equal(1, MainPlayer.Instance.GetCompleteCount(10));

                    Send(Proto.C2SQuest.Action.Submit, 22);
                    Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "完成任务" && MainPlayer.Instance.GetCompleteCount(22) == 1));
                    Assert.False(net.Role.Quests.ContainsKey(22));
                }
                finally
                {
                    // Resets the in-game flag so that later tests do not start as if the client
                    // were still in the world.
                    GameManager.isInGame = false;
                }
            }
        }

        // 交过的主线任务再接: 服务器拒绝, 客户端提示它的文字; 哪天交的都一样
        [Fact]
        public void AHandedInMainQuestIsRefusedAtASecondAccept()
        {
            using (ServerLink net = new ServerLink())
            {
                // The hand-in is dated three days ago: a main quest stays refused whatever the
                // date, unlike the daily quest below.
                net.Role.QuestsDone[10] = DateTime.Today.AddDays(-3);
                Send(Proto.C2SQuest.Action.Accept, 10);
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "这个任务已经完成过了"));
                Assert.False(net.Role.Quests.ContainsKey(10));
            }
        }

        // 日常任务 (每日巡城, 10 级): 今天交过的不能再接, 昨天交过的能
        [Fact]
        public void ADailyQuestOnceADay()
        {
            using (ServerLink net = new ServerLink())
            {
                // The level is set directly on the server's role before the accept.
                net.Role.Level = 10;
                Send(Proto.C2SQuest.Action.Accept, 2);
                Assert.True(ServerLink.Pump(() => net.Role.Quests.ContainsKey(2)));
                Send(Proto.C2SQuest.Action.Submit, 2);
                Assert.True(ServerLink.Pump(() => net.Role.QuestsDone.ContainsKey(2)));
                Send(Proto.C2SQuest.Action.Accept, 2);
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "这个任务已经完成过了"));
                Assert.False(net.Role.Quests.ContainsKey(2));

                // Dating the hand-in to yesterday makes the same daily quest acceptable again;
                // only a hand-in dated today blocks it.
                net.Role.QuestsDone[2] = DateTime.Today.AddDays(-1);
                Send(Proto.C2SQuest.Action.Accept, 2);
                Assert.True(ServerLink.Pump(() => net.Role.Quests.ContainsKey(2)));
            }
        }
    }
}
