using System.IO;
using Tests.P8;
using Tests.P9;
using UnityEngine;
using Xunit;

namespace Tests.P18
{
    // 羽翼进阶分页: 各阶属性来自杂项表 18 行 (WING_ADVANCE_PROPERTY), 材料来自 wing_config 的本阶
    [Collection("P9")]
    public class WingAdvanceTests
    {
        [Fact]
        public void AdvanceTab_ShowsTheNextLevelsGainAndItsMaterial()
        {
            using (P9Net net = P8Growth.Start())
            {
                string json = File.ReadAllText(GameServer.Server.FindDataFile("gameconfig/wing_config.json"));
                Global.config.wing_config = (WingConfig)LitJson.JsonMapper.ToObject(typeof(WingConfig), json);
                MainPlayer.Instance.SetGuideFlag(FuncOpenDefine.Func_Wing, true);
                WingUI.OpenWingUI();
                Assert.True(P9Net.Pump(() => P9Net.Find<WingUI>() != null));

                WingUI ui = P9Net.Find<WingUI>();
                ui.SendMessage("WingAdvanceClick", true);
                Assert.Equal("↑100", ui.Hp_up_.text);
                Assert.StartsWith("强化石x5(", ui.Needmat.text);
            }
        }
    }
}
