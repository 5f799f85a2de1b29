/*
 * Opens the wing window for a role whose server advance level is 2 and presses WingRest twice. The
 * first press must show the wing with apprid 2 and switch the label to hide; the second must hide
 * it and switch the label back.
 */
using System.IO;
using Tests.Social;
using Tests.Ui;
using Xunit;

namespace Tests.Growth
{
    // 羽翼分页的显示翅膀按钮 (WingRest): 服务器发角色的翅膀外观 (进阶的阶) 和翅膀状态, 按钮文字随之变; 再按隐藏
    [Collection("GameServer")]
    public class WingShowTests
    {
        [Fact]
        public void WingButton_ShowsTheWing_ASecondPressHidesIt()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                string json = File.ReadAllText(GameServer.Server.FindDataFile("gameconfig/wing_config.json"));
                Global.config.wing_config = (WingConfig)LitJson.JsonMapper.ToObject(typeof(WingConfig), json);
                MainPlayer.Instance.SetGuideFlag(FuncOpenDefine.Func_Wing, true);
                // Starting hidden on the client with level 2 on the server makes the first press a
                // show and ties the apprid to that level.
                MainPlayer.Instance.IsWingState = false;
                net.Role.WingAdvance = 2;
                UiScene.ForgetWindow(GameUIDefine.WING_UI);
                WingUI.OpenWingUI();
                Assert.True(ServerLink.Pump(() => ServerLink.Find<WingUI>() != null));
                WingUI ui = ServerLink.Find<WingUI>();

                ui.SendMessage("WingRest");
                // Waits for the server's wing state before reading the label, which follows that
                // state.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsWingState));
                Assert.Equal(2, MainPlayer.Instance.wing_apprid);
                Assert.Equal("隐藏翅膀", ui.OnWingLabel.text);

                ui.SendMessage("WingRest");
                Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.IsWingState));
                Assert.Equal("显示翅膀", ui.OnWingLabel.text);
            }
        }
    }
}
