/*
 * Checks that rewards handed out by the server reach the client's main player, one from a quiz
 * answer over ServerLink and one from dungeon results over WorldServer. Both tests read the reward
 * as level 2 with 50 money, then set the client level back to 1. StrikeTheDungeonsMonsters is also
 * used by the dungeon relogin test.
 */
using Tests.Dungeons;
using Tests.Social;
using Xunit;

namespace Tests.Gameplay
{
    // 客户端显示的奖励到主角: 答题每题的经验、银两, 副本结算的 ExpAward、MoneyAward (Map.txt)
    public class RewardTests
    {
        // 副本 (黄巾初起) 的两只流寇, 每只用角色的第一个技能 (横扫) 打 4 下
        internal static void StrikeTheDungeonsMonsters()
        {
            // Sends eight UseSkill packets, 4 for each monster SN. Skill index 0 is the role's
            // first skill, so the role must already hold one; the callers add 1001.
            foreach (int sn in new[] { 710000, 710001 })
                for (int i = 0; i < 4; i++)
                    using (MsgPacket.UseSkill use = new MsgPacket.UseSkill())
                    {
                        use.SetSkillIndex(0);
                        use.SetTargetSn(sn);
                        use.Send();
                    }
        }

        [Fact]
        public void AQuizAnswersExpAndMoneyReachTheRole()
        {
            using (ServerLink net = new ServerLink())
            {
                // Ingot is set on the server role before the answer that is settled by amount.
                net.Role.Ingot = 200;
                using (MsgPacket.QuestionMsg ask = new MsgPacket.QuestionMsg())
                {
                    // A question is requested before the answer is sent.
                    ask.QuestionRequest();
                    ask.Send();
                }
                using (MsgPacket.QuestionMsg gold = new MsgPacket.QuestionMsg())
                {
                    gold.SetQuestionAnswerByAmount(1);          // Question.txt 第一题, 元宝答题算答对
                    gold.Send();
                }
                // 1 级: Misc 11 的 100 经验、50 银两 x 第一题的倍率 x 答对的倍率 (question.json 都是 10000)
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Level == 2 && MainPlayer.Instance.Money == 50));
                // Exp ends at 0 on the server, because the 100 gained was used up by the step to
                // level 2.
                Assert.Equal(0, net.Role.Exp);
                MainPlayer.Instance.Level = 1;                  // 别的测试按 1 级算
            }
        }

        [Fact]
        public void TheDungeonResultsAwardsReachTheRole()
        {
            // Map data is loaded before the WorldServer is created and the city is entered.
            WorldServer.LoadMaps();
            using (WorldServer server = new WorldServer())
            {
                WorldServer.EnterCity(server.Session);
                World.ShowPlayer();
                server.Role.Skills.Add(1001);
                // Dungeon 201 is entered, and once the map has switched, ShowPlayer runs again for
                // the new map.
                MainPlayer.Instance.EnterDungeon(201, -1);
                Assert.True(WorldServer.Pump(() => World.currentMapRefid == 201));
                World.ShowPlayer();
                StrikeTheDungeonsMonsters();
                // 黄巾初起: ExpAward 100 (1 级升 2 级), MoneyAward 50
                Assert.True(WorldServer.Pump(() => MainPlayer.Instance.Level == 2 && MainPlayer.Instance.Money == 50));
                MainPlayer.Instance.Level = 1;
            }
        }
    }
}
