/*
 * Checks the function bar of a newly created role inside a BagWorld. It opens FuncUI and expects
 * nine tab checkboxes to be active and the avatar function to be open. The equip function, the
 * random-equip tab and the soul function must still be closed.
 */
using Tests.Growth;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Ui
{
    // 新角色开着 FuncOpenDefine 里不由任务开放的功能 (DefineFuncOpen 的任务 -1, open_system 也没给任务): 功能栏的
    // 坐骑、帮会、国家、天书、占星、宠物按钮出现; 由任务开放的 (装备: 任务 10) 还关着
    public class FuncBarTests
    {
        /// <summary>
        /// The sixteen FuncUI/Checkboxs children get the UICheckbox script before any test opens
        /// the bar, so Checkboxs[tab] has a component whose game object can be read.
        /// </summary>
        static FuncBarTests()
        {
            for (int i = 0; i < 16; i++)
                EngineLoop.RegisterPrefabScript("FuncUI/Checkboxs" + i, "UICheckbox");      // 功能栏的 16 项 (同 host/GameTables.cs)
        }

        [Fact]
        public void ANewRolesBarShowsTheFunctionsNoQuestOpens()
        {
            // All windows are destroyed before the BagWorld starts, so OpenFuncUI builds the bar
            // for this role and does not reuse a bar left by an earlier test.
            UIManager.DestroyAllWnd();
            using (new BagWorld())
            {
                FuncUI.OpenFuncUI();
                foreach (int tab in new[] { FuncUI.PET, FuncUI.GROUP, FuncUI.CAMP, FuncUI.STAR, FuncUI.SKYBOOK, FuncUI.TOY, FuncUI.WING, FuncUI.WEAPON, FuncUI.SPIRITUAL })
                    Assert.True(FuncUI.instance_.Checkboxs[tab].gameObject.activeSelf, "tab " + tab);
                Assert.True(FuncOpenDefine.IsOpen(FuncOpenDefine.Func_Avtar));          // 时装 (属性页里)
                Assert.False(FuncOpenDefine.IsOpen(FuncOpenDefine.Func_Equip));
                Assert.False(FuncOpenDefine.IsOpen(FuncOpenDefine.Tab_EquipRandom));    // open_system: 任务 10 开放
                Assert.False(FuncOpenDefine.IsOpen(FuncOpenDefine.Func_Soul));
            }
        }
    }
}
