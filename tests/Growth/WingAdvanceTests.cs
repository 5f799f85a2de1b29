/*
 * Checks what the wing window shows on its advance and base tabs. OpenWingUI loads wing_config
 * from the server's data file, unlocks the wing feature, and forgets the cached wing data and the
 * window so both are rebuilt from this server. It then waits until the window exists and returns
 * it.
 */
using System.IO;
using Tests.Social;
using Tests.Ui;
using UnityEngine;
using Xunit;

namespace Tests.Growth
{
    // 羽翼进阶分页: 各阶属性来自杂项表 18 行 (WING_ADVANCE_PROPERTY), 材料来自 wing_config 的本阶
    [Collection("GameServer")]
    public class WingAdvanceTests
    {
        static WingUI OpenWingUI()
        {
            string json = File.ReadAllText(GameServer.Server.FindDataFile("gameconfig/wing_config.json"));
            // The client config is replaced with the same JSON the server reads, so material names
            // and counts agree on both sides.
            Global.config.wing_config = (WingConfig)LitJson.JsonMapper.ToObject(typeof(WingConfig), json);
            MainPlayer.Instance.SetGuideFlag(FuncOpenDefine.Func_Wing, true);
            MainPlayer.Instance.HasUpdatePlayerExtData.Remove((int)EMExtType.MET_WING);     // 羽翼数据向这个服务器要 (别的测试升过的阶不算)
            // Forgetting the window makes OpenWingUI create it anew instead of reusing one left
            // open by an earlier test.
            UiScene.ForgetWindow(GameUIDefine.WING_UI);
            WingUI.OpenWingUI();
            Assert.True(ServerLink.Pump(() => ServerLink.Find<WingUI>() != null));
            return ServerLink.Find<WingUI>();
        }

        [Fact]
        public void AdvanceTab_ShowsTheNextLevelsGainAndItsMaterial()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                WingUI ui = OpenWingUI();
                ui.SendMessage("WingAdvanceClick", true);
                Assert.Equal("↑100", ui.Hp_up_.text);
                // Only the prefix is checked because the text continues after the opening
                // parenthesis.
                Assert.StartsWith("强化石x5(", ui.Needmat.text);
            }
        }

        [Fact]
        public void BaseTab_KeepsItsTotalsWhenAnEquipmentEntersTheBag()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                WingUI ui = OpenWingUI();
                ui.SendMessage("WingBaseClick", true);
                bool got = false;
                // The handler only raises a flag. It is removed once the item arrives, so it
                // cannot fire in later tests.
                System.Action<ClientItem, int, int> onGot = (item, count, log) => got = true;
                MainPlayer.OnObtainNewItemAction += onGot;
                GameServer.ItemService.GiveItem(net.Session, 30001, 1);        // 青铜剑: 不是材料
                Assert.True(ServerLink.Pump(() => got));
                MainPlayer.OnObtainNewItemAction -= onGot;
                // A bag change with a non-material item must not switch the base tab to showing
                // next-level properties.
                Assert.False(ui.NextPropertyParent_.activeSelf);
            }
        }
    }
}
