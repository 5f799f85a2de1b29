/*
 * Checks taking off a soul's equipment and putting equipment on, for a role with two souls and one
 * deployed position. Deploying soul 0 gives the client its equipment. The piece in equip slot 2
 * goes to bag slot 0. An exclusive item placed in bag slot 5 is then offered to the wrong soul and
 * refused, and the piece from slot 0 is put back on.
 */
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 战魂装备: 卸下进背包的空格, 戴上换回; 专属装备 (ExclusiveItemIds) 只给它的战魂
    [Collection("GameServer")]
    public class SoulEquipTests
    {
        [Fact]
        public void TakeOff_ToAFreeSlot_PutOn_ExclusiveOnlyForItsSoul()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                Global.soul_mgr.ReloadDataFromMem(GrowthRole.Data("resource/Soul.txt"), 1, false);
                Tests.Activities.MiniGameScene.GameConfig("fight_value_config");
                Tests.Activities.MiniGameScene.GameConfig("soul_equip_config");
                net.Role.Souls.Add(new[] { 1, 1, -1 });
                net.Role.Souls.Add(new[] { 2, 1, -1 });
                net.Role.Deploys.Add(new[] { 0, 1, 0 });
                GameServer.SoulEquipService.Give(net.Role);         // 青龙兵书、白虎兵书 (白虎专属)
                MainPlayer.Instance.SendDeploySoul(0, 0);           // 服务器回 set_soul: 客户端有了青龙和它的装备
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetSoul(0) != null && MainPlayer.Instance.GetSoul(0).GetEquip(2) != null));

                MainPlayer.Instance.SendSoulUnEquipItem(0, 2);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetSoul(0).GetEquip(2) == null && MainPlayer.Instance.Bag[0] != null));
                // Added only to the server bag; the request below names slot 5 directly.
                net.Role.Bag.Add(GameServer.ItemService.NewItem(5, 20302, 1));
                MainPlayer.Instance.SendSoulEquipItem(0, 5);        // 白虎专属: 不给青龙
                MainPlayer.Instance.SendSoulEquipItem(0, 0);
                // Equip slot 2 holds refid 20301 again, and 20302 is still in the server bag, so
                // the exclusive request changed nothing.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetSoul(0).GetEquip(2) != null));
                Assert.Equal(20301, MainPlayer.Instance.GetSoul(0).GetEquip(2).refid);
                Assert.Contains(net.Role.Bag, it => it[1] == 20302);
            }
        }
    }
}
