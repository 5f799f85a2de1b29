/*
 * Wears the starting god weapon, clears the client's worn id, and forces a reconnect; only the
 * world entry that follows the reconnect can bring the id back to 3.
 */
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 佩戴着的神兵: 断线重连后进入世界的 PlayerBase 带着它 (godweapon_apprid), 信息页的按钮仍是卸下; 不带时客户端当它没佩戴,
    // 再按一次 (佩戴) 服务器却把它卸下了
    [Collection("GameServer")]
    public class HeroGodWeaponReloginTests
    {
        [Fact]
        public void AWornGodWeaponIsStillWornAfterARelogin()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                MainPlayer player = MainPlayer.Instance;
                try
                {
                    GodWeaponTests.LoadTables();
                    player.MagicWeaponPutOnOff();
                    Assert.True(ServerLink.Pump(() => player.MagicWeaponAppridID == 3));       // 新角色 (职业 0) 的一阶神兵 龙胆枪
                    // Cleared on the client only, so the next value has to come from the server.
                    player.MagicWeaponAppridID = 0;

                    Tests.Login.ReconnectTests.DropAtNextPing(net, false);
                    Assert.True(ServerLink.Pump(() => player.MagicWeaponAppridID == 3, 3000));
                }
                finally
                {
                    GameManager.isInGame = false;
                    // Clears the worn id and the game flag on the shared client for later tests.
                    player.MagicWeaponAppridID = 0;
                }
            }
        }
    }
}
