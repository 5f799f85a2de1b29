using Tests.P8;
using Tests.P9;
using Xunit;

namespace Tests.P19
{
    // 替身服务器的规则: 一键淬炼元宝不够回元宝不足 (客户端问要不要充值), 冷却和元宝不变
    [Collection("P9")]
    public class RuleStandInTests
    {
        [Fact]
        public void AFullQuenchShortOfYuanbaoAsksToRecharge()
        {
            using (P9Net net = P8Growth.Start())
            {
                Global.godweapon_mgr.ReloadDataFromMem(P8Growth.Data("resource/GodWeapon.txt"), 1, false);
                Global.config.godweapon_config = (GodWeaponConfig)LitJson.JsonMapper.ToObject(typeof(GodWeaponConfig),
                    System.IO.File.ReadAllText(GameServer.Server.FindDataFile("gameconfig/godweapon_config.json")));
                net.Role.Ingot = 10;
                MainPlayer.Instance.MagicWeaponQuench();
                Assert.True(P9Net.Pump(() => MainPlayer.Instance.MagicWeaponLeftTime() > 0));
                MainPlayer.Instance.MagicWeaponFullQuench();
                Assert.True(P9Net.Pump(() => WindowControl.CheckWindowShow(WindowID.WindowID_CommonMsgBox)));
                Assert.True(MainPlayer.Instance.MagicWeaponLeftTime() > 0);
                Assert.Equal(10, net.Role.Ingot);
                WindowControl.CloseAll();
            }
        }
    }
}
