/*
 * Quest 40 is completed by where the role stops. After it is accepted at the guard, a move whose
 * destination is (8, 8) followed by CheckGoto makes the server mark it done, and Submit then pays
 * the award. The second test sends CheckGoto after stopping at (4, 4), and again at the right spot
 * on map 101. Neither completes the quest until the map is set back to 1. Both tests set
 * GameManager.isInGame for their run and clear it afterwards.
 */
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Gameplay
{
    // 去某地的任务: 任务 40 (巡视城门, 守城兵) 的条件是走到城里 (8, 8) 半径 3 (Quest.txt GotoArea); 客户端移动中走进半径时发
    // CheckGoto, 替身服务器看角色在那张地图、这次移动停在那里, 回 GotoCompleted; 然后在守城兵那里交, 奖励经验和银两
    public class GotoQuestTests
    {
        /// <summary>
        /// quest defaults to 40, the quest both tests use.
        /// </summary>
        static void Send(Proto.C2SQuest.Action action, int npc, int quest = 40)
        {
            using (MsgPacket.Quest msg = new MsgPacket.Quest(action))
            {
                msg.SetNpcSN(npc);
                msg.SetQuestId(quest);
                msg.Send();
            }
        }

        /// <summary>
        /// Sends one move from (x, z) to (destX, destZ); the tests check completion against the
        /// destination, not the start.
        /// </summary>
        static void SendMove(float x, float z, float destX, float destZ)
        {
            using (MsgPacket.Move move = new MsgPacket.Move())
            {
                move.SetCurPosition(x, z);
                move.SetDestPosition(destX, destZ);
                move.Send();
            }
        }

        // 接了任务, 走向那里 (移动请求停在 (8, 8)), 客户端走进半径时的 CheckGoto 完成它; 交了拿到奖励
        [Fact]
        public void WalkingToThePlaceCompletesTheQuestAndTheHandInPays()
        {
            GameManager.isInGame = true;
            using (ServerLink net = GrowthRole.Start())
            {
                // The goto area lies on map 1, so the server's role is put there before anything
                // is sent.
                net.Role.Map = 1;
                int guard = GameServer.LoginService.GuardSn(net.Role);
                Send(Proto.C2SQuest.Action.Accept, guard);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsQuestAlreadyAccepted(40)));
                Assert.False(MainPlayer.Instance.IsQuestCompleted(40));
                // From (0, 0) to (8, 8): the destination is the area's centre, well inside radius
                // 3.
                SendMove(0f, 0f, 8f, 8f);
                Send(Proto.C2SQuest.Action.CheckGoto, guard);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsQuestCompleted(40)));
                Send(Proto.C2SQuest.Action.Submit, guard);
                // The hand-in must leave the server's role with 30 money and 80 exp.
                Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.IsQuestAlreadyAccepted(40) && net.Role.Money == 30 && net.Role.Exp == 80));
            }
            GameManager.isInGame = false;
        }

        // 没走到: 停在别处时的 CheckGoto 不算, 交任务被拒 (任务尚未完成); 别的地图上的同一处也不算
        [Fact]
        public void ACheckAwayFromThePlaceOrOnAnotherMapDoesNotCompleteIt()
        {
            GameManager.isInGame = true;
            using (ServerLink net = GrowthRole.Start())
            {
                net.Role.Map = 1;
                int guard = GameServer.LoginService.GuardSn(net.Role);
                Send(Proto.C2SQuest.Action.Accept, guard);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsQuestAlreadyAccepted(40)));
                // (4, 4) is about 5.66 from (8, 8), beyond radius 3, so the CheckGoto after it
                // does nothing.
                SendMove(0f, 0f, 4f, 4f);
                Send(Proto.C2SQuest.Action.CheckGoto, guard);
                Send(Proto.C2SQuest.Action.Submit, guard);
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "任务尚未完成"));
                // Quests[40][1] stays 0, which shows the quest's completion entry was not set.
                Assert.Equal(0, net.Role.Quests[40][1]);
                net.Role.Map = 101;
                SendMove(4f, 4f, 8f, 8f);
                Send(Proto.C2SQuest.Action.CheckGoto, guard);
                // There is no reply to wait for, so the pump runs its fixed 50 rounds with a
                // condition that is never true, giving any wrongful completion time to arrive.
                ServerLink.Pump(() => false, 50);
                Assert.Equal(0, net.Role.Quests[40][1]);
                net.Role.Map = 1;
                // Back on map 1 the last move still ends at (8, 8), so this CheckGoto completes
                // the quest without a new move.
                Send(Proto.C2SQuest.Action.CheckGoto, guard);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsQuestCompleted(40)));
                // Cancel leaves quest 40 neither accepted nor done for later tests.
                Send(Proto.C2SQuest.Action.Cancel, guard);
                Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.IsQuestAlreadyAccepted(40)));
            }
            GameManager.isInGame = false;
        }
    }
}
