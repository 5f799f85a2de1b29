/*
 * Logs in, ticks three saved-role entries, saves and removes them, then waits until exactly three
 * roles remain before starting the game with role index 1. It waits until the main player carries
 * the expected name and occupation 1 with the Main scene loaded, then checks that the normal
 * attack is refid 1001 and that skill 1002 exists. The finally block releases the network hold and
 * sets occupation and camp back to 0, because later tests share MainPlayer.Instance.
 */
using Tests.Login;
using Tests.Social;
using Xunit;

namespace Tests.Gameplay
{
    // 合服账号存档里的角色 (孙权, 月灵, 阵营 1) 进游戏也有新角色的技能: 攻击按钮的普攻、技能窗口的旋风斩
    [Collection("GameServer")]
    public class FightStoredRoleSkillTests
    {
        [Fact]
        public void AStoredYuelingRole_EntersWithTheNewRolesSkills()
        {
            using (RoleRemoveTests roles = new RoleRemoveTests())
            {
                RoleSelectUI ui = roles.LogIn();
                foreach (string item in new[] { "SaveRoleItem", "SaveRoleItem(Clone)[0]", "SaveRoleItem(Clone)[1]" })
                    RoleRemoveTests.Check(ui, item);
                ui.SendMessage("SaveRoleBtnClick");
                ui.SendMessage("RemoveRoleBtnClick");
                // Pump repeats until the condition holds, so the save and remove replies have
                // arrived before StartGame(1) picks a role from the list.
                Assert.True(ServerLink.Pump(() => GameLogin.GetRoles().Length == 3));
                UnityEngine.StandIn.EngineLoop.RegisterScene("Main", "EventObjectManager");
                ui.StartGame(1);
                try
                {
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance != null && MainPlayer.Instance.Name == "孙权" && MainPlayer.Instance.Occupation == 1 && UnityEngine.StandIn.EngineLoop.LoadedSceneName == "Main"));
                    Assert.Equal(1001, MainPlayer.Instance.NormalAttack.refid);
                    Assert.NotNull(MainPlayer.Instance.SkillGetByRefid(1002));
                }
                finally
                {
                    NetworkManager.SetHolding(false);       // 同 BagWorld: 测试进程里载入主场景的收尾走不到放开网络
                    MainPlayer.Instance.Occupation = MainPlayer.Instance.Camp = 0;     // 别的测试的主角: 新角色 (豪杰, 阵营 0)
                }
            }
        }
    }
}
