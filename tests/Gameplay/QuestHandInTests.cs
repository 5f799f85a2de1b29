/*
 * The first test empties the bag, accepts quest 1 and hits its enemy four times with the normal
 * attack. It then hands the quest in at the guard and checks level, money and two items 20002 in
 * the bag. The second test checks three refusals by their toast text: submitting unfinished quest
 * 1, accepting quest 3 at npc -1, and accepting level-10 quest 2. Both run on a dungeon map with
 * isInGame set and forget quest 1 at the end.
 */
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Gameplay
{
    // 交任务: 杀够了在守城兵那里交, 奖励 (Quest.txt AwardExp 升级、AwardMoney、AwardItem) 到主角; 没完成、不在 NPC 那里、
    // 等级不够的接交被拒绝
    public class QuestHandInTests
    {
        internal static void Send(Proto.C2SQuest.Action action, int npc, int quest)
        {
            using (MsgPacket.Quest msg = new MsgPacket.Quest(action))
            {
                msg.SetNpcSN(npc);
                msg.SetQuestId(quest);
                msg.Send();
            }
        }

        [Fact]
        public void ACompletedQuestHandedInAtTheGuardPaysItsAwards()
        {
            GameManager.isInGame = true;
            FightTests.InDungeon(() =>
            {
                using (ServerLink net = GrowthRole.Start())
                {
                    // The bag is emptied first so BagGetAvailableCount(20002) == 2 counts only the
                    // award.
                    FightTests.EmptyBag(net);
                    ClientRole monster = FightTests.AcceptQuestOne(net);
                    // Four normal attacks of 25 take the enemy from 100 to 0 HP.
                    for (int i = 0; i < 4; i++)
                        MainPlayer.Instance.UseSkillOnTarget(MainPlayer.Instance.NormalAttack, monster.Sn);
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsQuestCompleted(1)));
                    MainPlayer.Instance.RequestQuestSubmit(GameServer.LoginService.GuardSn(net.Role), 1);
                    Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.IsQuestAlreadyAccepted(1) && MainPlayer.Instance.BagGetAvailableCount(20002) == 2));
                    Assert.Equal(2, MainPlayer.Instance.Level);         // 经验 100 = 1 级的 nextlevelexp
                    MainPlayer.Instance.Level = 1;                      // 别的测试按 1 级算
                    Assert.Equal(net.Role.Money, MainPlayer.Instance.Money);   // 0 + AwardMoney 50
                    Assert.Equal(50, net.Role.Money);
                    FightTests.Forget(monster.Sn);
                }
            });
            GameManager.isInGame = false;
        }

        [Fact]
        public void AnUnfinishedQuestTheWrongNpcAndTooLowALevelAreRefused()
        {
            GameManager.isInGame = true;
            FightTests.InDungeon(() =>
            {
                using (ServerLink net = GrowthRole.Start())
                {
                    ClientRole monster = FightTests.AcceptQuestOne(net);
                    Send(Proto.C2SQuest.Action.Submit, GameServer.LoginService.GuardSn(net.Role), 1);
                    Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "任务尚未完成"));
                    Assert.True(MainPlayer.Instance.IsQuestAlreadyAccepted(1));
                    // Sn -1 matches no NPC, which draws the wrong-place refusal.
                    Send(Proto.C2SQuest.Action.Accept, -1, 3);
                    Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "任务不是在这里接"));
                    Send(Proto.C2SQuest.Action.Accept, GameServer.LoginService.GuardSn(net.Role), 2);     // 每日巡城: 10 级
                    Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "玩家级别过低"));
                    // The refusals leave quest 1 accepted, so it is removed here.
                    FightTests.Forget(monster.Sn);
                }
            });
            GameManager.isInGame = false;
        }
    }
}
