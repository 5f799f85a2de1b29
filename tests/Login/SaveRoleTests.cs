/*
 * Reuses RoleRemoveTests for its server and login. The static constructor registers the check
 * box's event receiver script and hides the confirm face before the role select UI is built. One
 * test ticks all four items and expects the prompt, a kept count of 3 and the fourth box unticked.
 * The other checks that the confirm face stays hidden until a save with three ticks.
 */
using Tests.Social;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Login
{
    // 合服账号的保留角色页: 勾第四个时角色项 (SaveRoleItemUI.OnActivate, 勾选框的 eventReceiver 是它) 提示最多三个并去掉这个勾
    public class SaveRoleTests
    {
        static SaveRoleTests()
        {
            // Registered in the static constructor, so it is in place before LogIn instantiates
            // the role select prefab.
            EngineLoop.RegisterPrefabScript("RoleSelectUI/SaveRoleItem/check/eventReceiver", "@SaveRoleItem");
            EngineLoop.RegisterPrefabScript("RoleSelectUI/SureSaveRoleFace", "-");     // 同 host/GameTables.cs: 确认页先藏着
        }

        [Fact]
        public void AFourthTick_IsTakenBackWithThePrompt()
        {
            // Disposing the instance disconnects the client and stops its server after the test.
            using (RoleRemoveTests roles = new RoleRemoveTests())
            {
                RoleSelectUI ui = roles.LogIn();
                foreach (string item in new[] { "SaveRoleItem", "SaveRoleItem(Clone)[0]", "SaveRoleItem(Clone)[1]", "SaveRoleItem(Clone)[2]" })
                    RoleRemoveTests.Check(ui, item);
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "最多只能创建三个角色"));
                // The kept count stays at 3 after the fourth tick.
                Assert.Equal(3, ui.GetSaveRoleCount());
                Assert.False(ui.transform.Find("SaveRoleItem(Clone)[2]/check").GetComponent<UICheckbox>().isChecked);
            }
        }

        // 确认保留的页: 选角列表出来时藏着, 勾了两个保存 (提示要选三个) 仍藏着, 勾满三个保存才显示
        [Fact]
        public void TheConfirmFace_IsHiddenUntilASaveWithThreeTicked()
        {
            using (RoleRemoveTests roles = new RoleRemoveTests())
            {
                RoleSelectUI ui = roles.LogIn();
                Assert.False(ui.SureSaveRoleFace.activeSelf);
                RoleRemoveTests.Check(ui, "SaveRoleItem");
                RoleRemoveTests.Check(ui, "SaveRoleItem(Clone)[0]");
                ui.SendMessage("SaveRoleBtnClick");
                // A save with only two ticks leaves the confirm face hidden.
                Assert.False(ui.SureSaveRoleFace.activeSelf);
                RoleRemoveTests.Check(ui, "SaveRoleItem(Clone)[1]");
                ui.SendMessage("SaveRoleBtnClick");
                Assert.True(ui.SureSaveRoleFace.activeSelf);
            }
        }
    }
}
