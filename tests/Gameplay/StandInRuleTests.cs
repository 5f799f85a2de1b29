using System.Linq;
using Tests.Dungeons;
using Tests.Growth;
using Tests.Login;
using Tests.Social;
using Xunit;

namespace Tests.Gameplay
{
    // 替身服务器的规则: 冷却按技能的等级, 复活到主角的生命上限, 转盘奖品没领时再转先给它
    public class StandInRuleTests
    {
        [Fact]
        public void CoolDownFollowsTheSkillsLevel()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                // Level 2 for skill 1002 is set on the server role, and the expected total of 7000
                // is that level's cooldown. Slot 1 of the skill array is 1002, as seeded by
                // GrowthRole.Start.
                net.Role.SkillLevels[1002] = 2;
                CoolDownTests.Advance(9f);
                MainPlayer.Instance.UseAroundSkill(MainPlayer.Instance.GetSkillArray()[1]);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.CDGetSkill(1002).remain > 0));
                Assert.Equal(7000, MainPlayer.Instance.CDGetSkill(1002).total);     // Skill.txt 1002 2 级 cd
            }
        }

        [Fact]
        public void ReliveRestoresTheRolesMaxHp()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                net.Role.Title = 2;                     // Title.txt 2: Max_hp 300
                net.Role.Hp = 0;
                net.Role.State = 0x20;
                using (MsgPacket.Relive relive = new MsgPacket.Relive())
                {
                    relive.SetItemIndex(0);
                    relive.Send();
                }
                // GrowthRole.Start waits for a max HP of 100, and title 2 adds Max_hp 300, so the
                // relive brings the player to 100 + 300 = 400.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Hp == 400));
            }
        }

        // 打完的副本里断线重连: 回到副本地图, 告诉客户端副本已完成; 技能按升过的等级发
        [Fact]
        public void ARelogInAClearedDungeonComesBackFinished_SkillsAtTheirLevels()
        {
            WorldServer.LoadMaps();
            WorldServer.StartUp();
            using (ServerLink net = new ServerLink())
            {
                try
                {
                    net.Role.Skills.Add(1001);
                    net.Role.SkillLevels[1001] = 2;
                    StrikeDungeon201(net);
                    Assert.True(ServerLink.Pump(() => net.Role.Level == 2));     // 结算的经验到了: 副本打完
                    // The connection drops at the next ping. After the client reconnects, the
                    // server shows a second session holding the same role.
                    ReconnectTests.DropAtNextPing(net, false);
                    Assert.True(ServerLink.Pump(() => net.Server.Sessions.Any(s => s != net.Session && s.Role == net.Role), 2000));
                    // 技能表在重连进世界时才到 (之前是 1 级): 等到它, 再看副本已完成
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.SkillGetByRefid(1001, true)?.level == 2, 2000));
                    Assert.True(ServerLink.Pump(() => World.isFinished && World.currentMapRefid == 201, 2000));
                }
                finally
                {
                    GameManager.isInGame = false;
                    MainPlayer.Instance.Level = 1;
                }
            }
        }

        // 主城进副本 201 (黄巾初起), 打完它的怪
        internal static void StrikeDungeon201(ServerLink net)
        {
            // The session enters the city first, and ShowPlayer runs again after map 201 loads so
            // the player exists in the dungeon scene before its monsters are struck.
            WorldServer.EnterCity(net.Session);
            World.ShowPlayer();
            MainPlayer.Instance.EnterDungeon(201, -1);
            Assert.True(ServerLink.Pump(() => World.currentMapRefid == 201));
            World.ShowPlayer();
            RewardTests.StrikeTheDungeonsMonsters();
        }

        [Fact]
        public void ASpinWhileAPrizeWaitsGivesThatPrizeFirst()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                // The role gets 240 ingots for the draws. The bag is emptied so the prize counts
                // start from 0, which is why before is 0.
                net.Role.Ingot = 240;
                FightTests.EmptyBag(net);
                int[] prizes = { 20001, 20002, 20003, 30001 };
                int before = 0;
                // Two draw requests are sent before one take request. The take must deliver both
                // pending prizes, so the summed count of the four prize ids rises by at least 2.
                for (int i = 0; i < 2; i++)
                    using (MsgPacket.LuckyWheelAwardIndexRequest draw = new MsgPacket.LuckyWheelAwardIndexRequest())
                        draw.Send();
                using (MsgPacket.LuckyWheelAwardRequest take = new MsgPacket.LuckyWheelAwardRequest())
                    take.Send();
                // 两次抽中, 两个奖品都进背包 (每个至少 1 件)
                Assert.True(ServerLink.Pump(() => prizes.Sum(id => MainPlayer.Instance.BagGetAvailableCount(id)) >= before + 2));
                using (MsgPacket.LuckyWheelAwardRequest take = new MsgPacket.LuckyWheelAwardRequest())
                    take.Send();
                int after = prizes.Sum(id => MainPlayer.Instance.BagGetAvailableCount(id));
                // A false condition makes Pump just run 30 iterations, which gives any reply to
                // the second take time to arrive before the count is compared.
                ServerLink.Pump(() => false, 30);
                Assert.Equal(after, prizes.Sum(id => MainPlayer.Instance.BagGetAvailableCount(id)));   // 没有待领的了
            }
        }
    }
}
