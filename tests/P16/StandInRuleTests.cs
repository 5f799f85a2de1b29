using System.Linq;
using Tests.P8;
using Tests.P9;
using Xunit;

namespace Tests.P16
{
    // 替身服务器的规则: 冷却按技能的等级, 复活到主角的生命上限, 转盘奖品没领时再转先给它
    public class StandInRuleTests
    {
        [Fact]
        public void CoolDownFollowsTheSkillsLevel()
        {
            using (P9Net net = P8Growth.Start())
            {
                net.Role.SkillLevels[1002] = 2;
                Tests.P6.CoolDownTests.Advance(9f);
                MainPlayer.Instance.UseAroundSkill(MainPlayer.Instance.GetSkillArray()[1]);
                Assert.True(P9Net.Pump(() => MainPlayer.Instance.CDGetSkill(1002).remain > 0));
                Assert.Equal(7000, MainPlayer.Instance.CDGetSkill(1002).total);     // Skill.txt 1002 2 级 cd
            }
        }

        [Fact]
        public void ReliveRestoresTheRolesMaxHp()
        {
            using (P9Net net = P8Growth.Start())
            {
                net.Role.Title = 2;                     // Title.txt 2: Max_hp 300
                net.Role.Hp = 0;
                net.Role.State = 0x20;
                using (MsgPacket.Relive relive = new MsgPacket.Relive())
                {
                    relive.SetItemIndex(0);
                    relive.Send();
                }
                Assert.True(P9Net.Pump(() => MainPlayer.Instance.Hp == 400));
            }
        }

        [Fact]
        public void ASpinWhileAPrizeWaitsGivesThatPrizeFirst()
        {
            using (P9Net net = P8Growth.Start())
            {
                net.Role.Ingot = 240;
                FightTests.EmptyBag(net);
                int[] prizes = { 20001, 20002, 20003, 30001 };
                int before = 0;
                for (int i = 0; i < 2; i++)
                    using (MsgPacket.LuckyWheelAwardIndexRequest draw = new MsgPacket.LuckyWheelAwardIndexRequest())
                        draw.Send();
                using (MsgPacket.LuckyWheelAwardRequest take = new MsgPacket.LuckyWheelAwardRequest())
                    take.Send();
                // 两次抽中, 两个奖品都进背包 (每个至少 1 件)
                Assert.True(P9Net.Pump(() => prizes.Sum(id => MainPlayer.Instance.BagGetAvailableCount(id)) >= before + 2));
                using (MsgPacket.LuckyWheelAwardRequest take = new MsgPacket.LuckyWheelAwardRequest())
                    take.Send();
                int after = prizes.Sum(id => MainPlayer.Instance.BagGetAvailableCount(id));
                P9Net.Pump(() => false, 30);
                Assert.Equal(after, prizes.Sum(id => MainPlayer.Instance.BagGetAvailableCount(id)));   // 没有待领的了
            }
        }
    }
}
