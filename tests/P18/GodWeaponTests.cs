using System.IO;
using Tests.P8;
using Tests.P9;
using Xunit;

namespace Tests.P18
{
    // 神兵: 淬炼一步并冷却, 冷却中不淬, 一键淬炼花元宝结束冷却; 第九步提阶拿走本阶的物品换成选中的下一阶; 佩戴给出外观
    [Collection("P9")]
    public class GodWeaponTests
    {
        // 神兵表和 godweapon_config (进世界时的游戏配置)
        internal static void LoadTables()
        {
            Global.godweapon_mgr.ReloadDataFromMem(P8Growth.Data("resource/GodWeapon.txt"), 1, false);
            Global.config.godweapon_config = (GodWeaponConfig)LitJson.JsonMapper.ToObject(typeof(GodWeaponConfig),
                File.ReadAllText(GameServer.Server.FindDataFile("gameconfig/godweapon_config.json")));
        }

        [Fact]
        public void Quench_CoolDown_FullQuench_ThenLevelUpToTheChosenWeapon()
        {
            using (P9Net net = P8Growth.Start())
            {
                LoadTables();
                net.Role.Ingot = 180;
                MainPlayer player = MainPlayer.Instance;
                player.MagicWeaponQuench();
                Assert.True(P9Net.Pump(() => player.MagicWeaponID == 3 && player.MagicWeaponProgress == 1 && player.MagicWeaponLeftTime() > 0));
                player.MagicWeaponQuench();                          // 冷却中
                P9Net.Pump(() => false, 20);
                Assert.Equal(1, player.MagicWeaponProgress);

                for (int step = 2; step <= 10; step++)
                {
                    player.MagicWeaponFullQuench();
                    Assert.True(P9Net.Pump(() => player.MagicWeaponLeftTime() == 0));
                    player.MagicWeaponQuench();
                    P9Net.Pump(() => player.MagicWeaponProgress == System.Math.Min(step, 9));
                }
                Assert.Equal(9, player.MagicWeaponProgress);
                Assert.Equal(0, net.Role.Ingot);

                player.MagicWeaponIncrease(5);                       // 没有精铁: 不提阶
                P9Net.Pump(() => false, 20);
                Assert.Equal(1, player.GetMagicWeaponLevel());
                net.Role.Bag.Add(GameServer.ItemService.NewItem(0, 20002, 3));
                player.MagicWeaponIncrease(5);
                Assert.True(P9Net.Pump(() => player.MagicWeaponID == 5 && player.MagicWeaponProgress == 0));
                Assert.Empty(net.Role.Bag);

                player.MagicWeaponPutOnOff();
                Assert.True(P9Net.Pump(() => player.MagicWeaponAppridID == 5));
            }
        }
    }
}
