using Tests.P25;
using Xunit;

namespace Tests.P28
{
    // 合服账号存档里的角色 (孙权, 魏): 进入世界时同新角色一样带着技能, 普攻 (HUD 攻击按钮的 MainPlayer.NormalAttack) 是横扫
    public class SocialStoredRoleTests
    {
        [Fact]
        public void AStoredRoleEntersTheWorldWithItsNormalAttack()
        {
            int camp = MainPlayer.Instance.Camp;
            using (RoleRemoveTests roles = new RoleRemoveTests())
            {
                RoleSelectUI ui = roles.LogIn();
                foreach (string item in new[] { "SaveRoleItem", "SaveRoleItem(Clone)[0]", "SaveRoleItem(Clone)[1]" })
                    RoleRemoveTests.Check(ui, item);
                ui.SendMessage("SaveRoleBtnClick");
                ui.SendMessage("RemoveRoleBtnClick");
                Assert.True(Tests.P9.P9Net.Pump(() => GameLogin.GetRoles().Length == 3, 3000));
                ui.StartGame(1);
                Assert.True(Tests.P9.P9Net.Pump(() => MainPlayer.Instance.Name == "孙权", 3000));
                Assert.Equal(1, MainPlayer.Instance.Camp);
                Assert.Equal(1001, MainPlayer.Instance.NormalAttack.refid);
            }
            MainPlayer.Instance.Camp = camp;
        }
    }
}
