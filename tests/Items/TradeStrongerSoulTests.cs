using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Items
{
    // 变强图标的战魂装备升星一项 (PushStrongerIcon.PushSoulLevelUp, 每有物品进背包就查一次): 背包里没有升星的材料时
    // 只是不显示, 不打开快速购买窗口
    [Collection("GameServer")]
    public class TradeStrongerSoulTests
    {
        [Fact]
        public void TheSoulEquipCheck_WithoutTheMaterial_OpensNoQuickBuyWindow()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                Global.soul_mgr.ReloadDataFromMem(GrowthRole.Data("resource/Soul.txt"), 1, false);
                Tests.Activities.MiniGameScene.GameConfig("soul_equip_config");
                Tests.Gameplay.FightTests.EmptyBag(net);
                // The soul is added on the server side only, and Give pushes the role's soul
                // equipment to the client.
                net.Role.Souls.Add(new[] { 1, 1, -1 });
                net.Role.Deploys.Add(new[] { 0, 1, 0 });
                GameServer.SoulEquipService.Give(net.Role);
                MainPlayer.Instance.SendDeploySoul(0, 0);
                // Waiting for equip slot 2 makes sure the client holds real soul equipment, so a
                // false result below comes from the missing material and not from an empty soul.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetSoul(0) != null && MainPlayer.Instance.GetSoul(0).GetEquip(2) != null));
                // Closing every window here means that any quick-buy window found afterwards could
                // only have been opened by CanSoulLevelUp.
                WindowControl.CloseAll();

                Assert.False(MainPlayer.Instance.CanSoulLevelUp());
                Assert.False(WindowControl.CheckWindowShow(GameUIDefine.QUICK_BUY_ITEM_UI));
            }
        }
    }
}
