/*
 * Exercises skill upgrade and reset through the skill window and through direct MainPlayer calls.
 * Each step compares the server role's SkillLevels and SkillPoint with the client's skill data.
 * The first two tests press the window's level-up button on the skill it shows. The third sends
 * upgrades directly to test the server's own level check, then tries the reset dialog without and
 * with the reset item.
 */
using UnityEngine;
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 技能窗口: 升级用掉技能点 (服务器回 skill_info), 第一次升级完成成就 1 并弹出提示; 重置要技能重置符
    [Collection("GameServer")]
    public class SkillTests
    {
        [Fact]
        public void LevelUp_FromSkillWindow_TakesThePoint_AndPopsTheAchievement()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                SkillUI.OpenSkillMianFace();
                RoleSkillwindow w = ServerLink.Find<RoleSkillwindow>();
                Assert.True(ServerLink.Pump(() => w.nameLabel_.text == "旋风斩"));
                w.SendMessage("OnLevelUp");
                // The new level and the achievement tip are awaited together because the tip pops
                // on the first level-up.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.SkillGetByRefid(1002).level == 2 && AchieveCompleteTip.instance_ != null));
                Assert.Equal(0, MainPlayer.Instance.SkillPoint);
                Assert.Equal(2, net.Role.SkillLevels[1002]);
                Assert.True(MainPlayer.Instance.IsAchieveCompleted(1));
            }
        }

        // 倒数第二级的技能能升到最后一级 (旋风斩 3 级要角色 5 级)
        [Fact]
        public void LevelUp_FromTheNextToLastLevel_ReachesTheLastLevel()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                // The server role, the server skill level and the client skill level are set to
                // match. The level is also sent as a property, so the client knows the role is
                // level 5 before the window checks the requirement.
                net.Role.Level = 5;
                net.Role.SkillLevels[1002] = 2;
                MainPlayer.Instance.SkillGetByRefid(1002).level = 2;
                GameServer.GrowthService.SendProperty(net.Session, (int)Proto.PropertyType.PROP_LEVEL, 5);
                SkillUI.OpenSkillMianFace();
                RoleSkillwindow w = ServerLink.Find<RoleSkillwindow>();
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Level == 5 && w.nameLabel_.text == "旋风斩"));
                w.SendMessage("OnLevelUp");
                bool reached = ServerLink.Pump(() => MainPlayer.Instance.SkillGetByRefid(1002).level == 3);
                // The window is destroyed before the asserts, so a failure doesn't leave it open.
                UIManager.DestroyAllWnd();                              // 下一个测试重开技能窗口
                Assert.True(reached);
                Assert.Equal(3, net.Role.SkillLevels[1002]);
            }
        }

        [Fact]
        public void Server_RefusesLevelAboveStudyLevel_Repoint_NeedsItsItem()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                // With 2 points, raising 1003 to level 3 is refused and raising 1001 to level 1
                // goes through, so exactly one point is spent (2 → 1).
                net.Role.SkillPoint = 2;
                net.Role.SkillLevels[1003] = 2;
                MainPlayer.Instance.SkillUpgrade(1003, 2);          // 3 级要角色 5 级
                MainPlayer.Instance.SkillUpgrade(1001, 1);          // 普攻只有 2 级, 这里能升
                Assert.True(ServerLink.Pump(() => net.Role.SkillLevels.ContainsKey(1001)));
                Assert.Equal(2, net.Role.SkillLevels[1003]);
                Assert.Equal(1, net.Role.SkillPoint);

                GameObject repoint = SkillUI.OpenSkillMianFace().GetComponent<SkillUI>().dialog;
                repoint.SetActive(true);
                // An unchanged send count shows that the client blocked the reset itself, before
                // anything reached the server.
                uint sent = NetworkManager.GetSendCount();
                repoint.SendMessage("OnOkButton");                  // 没有重置符: 不发
                Assert.Equal(sent, NetworkManager.GetSendCount());

                // After the reset, every skill level is cleared, the points equal the role level,
                // and the single reset item is used up, leaving the bag empty.
                net.Role.Bag.Add(new[] { 5, 20101, 1 });
                MainPlayer.Instance.SkillRepoint();
                Assert.True(ServerLink.Pump(() => net.Role.SkillLevels.Count == 0 && MainPlayer.Instance.SkillPoint == net.Role.Level));
                Assert.Empty(net.Role.Bag);
            }
        }
    }
}
