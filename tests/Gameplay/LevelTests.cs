/*
 * AtLevel sets the server's role to a level and exp, puts exp pills (item 20004) in bag slot 0,
 * and pushes both to the client; the tests then use the pill and read the result. Reset sets the
 * client back to level 1 with 0 exp, because the other tests assume that. The tests cover a
 * level-up that carries leftover exp, the stop at level 60, the exp sent on world entry, and
 * spending the level-up's skill point in the skill window.
 */
using GameServer;
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Gameplay
{
    // 升级: Role.txt 有各职业 1-60 级的行, 经验够了升级 (每级一个技能点), 到最后一行为止; 进入世界带着保存的经验
    [Collection("GameServer")]
    public class LevelTests
    {
        // 服务器的主角 (测试自己的状态) 和客户端同到 level 级、exp 经验, 背包第 0 格放 count 个经验丹
        static void AtLevel(ServerLink net, int level, int exp, int count)
        {
            // The role table is needed for level and next-level-exp lookups after the level-up.
            Global.role_mgr.ReloadDataFromMem(ServerLink.Table("Role.txt"), 1, false);
            net.Role.Level = level;
            net.Role.Exp = exp;
            // NewItem(slot, refid, count) builds the slot array that both the server bag and
            // SendAdd take.
            int[] pill = ItemService.NewItem(0, 20004, count);
            net.Role.Bag.Add(pill);
            ItemService.SendAdd(net.Session, 0, pill);
            // Level and exp go out as two property pairs in one message.
            ItemService.SendProps(net.Session, (int)Proto.PropertyType.PROP_LEVEL, level, (int)Proto.PropertyType.PROP_EXP, exp);
            // Waiting on both level and pill count means the bag add and the property message have
            // both arrived.
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Level == level && MainPlayer.Instance.BagGetAvailableCount(20004) == count));
        }

        // 别的测试按 1 级、0 经验算
        internal static void Reset()
        {
            MainPlayer.Instance.Level = 1;
            MainPlayer.Instance.Exp = 0;
            // UpdateRoleDefine re-reads the role row so RoleRef follows the reset level.
            MainPlayer.Instance.UpdateRoleDefine();
        }

        [Fact]
        public void AnExpPillTakesTheRolePastLevelTwoToLevelThreesRow()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                AtLevel(net, 2, 250, 1);
                Assert.Equal(ErrorCodes.NONE, MainPlayer.Instance.BagUseItem(0));
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Level == 3));
                Assert.Equal(50, MainPlayer.Instance.Exp);                       // 250 + 100 - 2 级的 300
                Assert.Equal(3, MainPlayer.Instance.RoleRef.level);
                // 600 is level 3's nextlevelexp, the exp now needed to reach level 4.
                Assert.Equal(600, MainPlayer.Instance.RoleRef.nextlevelexp);
                // levelList is indexed from 0, so level 3 reads entry 2.
                Assert.Equal(3, Global.config.offlineExp_config.levelList[MainPlayer.Instance.Level - 1].PlayerLevel);
                Assert.Equal(2, MainPlayer.Instance.SkillPoint);                 // 1 + 这一级的
                Reset();
            }
        }

        [Fact]
        public void LevellingStopsAtTheOccupationsLastRow()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                // Level 59 with 10000000 exp: the pill adds 100, far more than level 59 needs, yet
                // only one step happens because 60 is the last row.
                AtLevel(net, 59, 10000000, 1);
                Assert.Equal(ErrorCodes.NONE, MainPlayer.Instance.BagUseItem(0));
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Level == 60));
                // A short pump lets any further level message arrive before the server's level is
                // read.
                ServerLink.Pump(() => false, 20);
                Assert.Equal(60, net.Role.Level);
                Assert.Equal(10000100 - 177000, MainPlayer.Instance.Exp);         // 59 级的 nextlevelexp; 60 级是最后一行
                Assert.NotNull(MainPlayer.Instance.RoleRef);
                Reset();
            }
        }

        [Fact]
        public void TheWorldEntrySendsTheRolesKeptExp()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                net.Role.Level = 2;
                net.Role.Exp = 150;
                using (MsgPacket.SelectRole select = new MsgPacket.SelectRole())     // 选角界面的开始游戏 (GameLogin.StartGame)
                {
                    select.SetRoleSn(net.Role.Sn);
                    select.Send();
                }
                // Level 2 and 150 exp come only from the server role set above, so this shows the
                // client took what the server kept.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Level == 2 && MainPlayer.Instance.Exp == 150));
                Reset();
            }
        }

        [Fact]
        public void ALevelUpsSkillPointIsSpentInTheSkillWindow()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                // Skill point starts at 0 so the single point afterwards comes from the level-up
                // alone.
                net.Role.SkillPoint = 0;
                // Level 1 with 0 exp plus one pill of 100 reaches level 1's nextlevelexp of 100,
                // so exactly one level is gained.
                AtLevel(net, 1, 0, 1);
                Assert.Equal(ErrorCodes.NONE, MainPlayer.Instance.BagUseItem(0));
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Level == 2 && MainPlayer.Instance.SkillPoint == 1));
                SkillUI.OpenSkillMianFace();
                RoleSkillwindow w = ServerLink.Find<RoleSkillwindow>();
                // Waiting for the name means the window shows that skill before OnLevelUp is sent.
                Assert.True(ServerLink.Pump(() => w.nameLabel_.text == "旋风斩"));
                w.SendMessage("OnLevelUp");
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.SkillGetByRefid(1002).level == 2 && MainPlayer.Instance.SkillPoint == 0));   // 技能和技能点是两条消息
                Assert.Equal(0, net.Role.SkillPoint);
                Reset();
                UIManager.DestroyAllWnd();          // 技能窗口和成就提示: 别的测试自己打开
                // One engine step lets the destroyed windows actually go away before the next
                // test.
                UnityEngine.StandIn.EngineLoop.Step();
            }
        }
    }
}
