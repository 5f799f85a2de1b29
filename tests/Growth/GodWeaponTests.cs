/*
 * Follows one god weapon through a whole run on a new occupation 0 role. The steps are a quench
 * that starts a cool-down, a quench refused during that cool-down, full quenches paid in ingots, a
 * level-up that needs items, wearing the weapon, and a recast. LoadTables and EnterWorld supply
 * the tables and world-entry data that the client would otherwise receive, and the occupation test
 * reuses both. ResetPrompt reads the prompt bar to tell a recast apart from a quench.
 */
using System.IO;
using System.Linq;
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 神兵: 淬炼一步并冷却, 冷却中不淬, 一键淬炼花元宝结束冷却 (都不提示重置成功); 第九步提阶拿走本阶的物品换成选中的下一阶;
    // 佩戴给出外观; 重铸换成同阶的另一把, 提示重置成功
    [Collection("GameServer")]
    public class GodWeaponTests
    {
        // 神兵表和 godweapon_config (进世界时的游戏配置)
        internal static void LoadTables()
        {
            // Loads the god weapon table from the data folder, and parses the JSON game config
            // into the config object that the client reads.
            Global.godweapon_mgr.ReloadDataFromMem(GrowthRole.Data("resource/GodWeapon.txt"), 1, false);
            Global.config.godweapon_config = (GodWeaponConfig)LitJson.JsonMapper.ToObject(typeof(GodWeaponConfig),
                File.ReadAllText(GameServer.Server.FindDataFile("gameconfig/godweapon_config.json")));
        }

        // 进世界时的 ExtData god_weapon (这些测试不走进世界): 客户端先拿着角色的神兵, 淬炼的回答不带 refid
        internal static void EnterWorld(ServerLink net)
        {
            // The native record is created, filled by the server from the role, read by the
            // client, and then freed; the free has to come after the read.
            System.IntPtr db = Proto.DBPlayer.Create();
            GameServer.GodWeaponService.WritePlayer(net.Role, db);
            MainPlayer.Instance.ReadGodWeapon(Proto.DBPlayer.get_ext(db));
            Proto.DBPlayer.Free(db);
        }

        static bool ResetPrompt()
        {
            // True only while an active prompt shows the reset message, so a prompt that has
            // already been hidden does not count.
            return GameMessgeUI.instance_.GamePromptList.Any(p => p.gameObject.activeSelf && p.Info.text == "重置成功");
        }

        [Fact]
        public void Quench_CoolDown_FullQuench_ThenLevelUpToTheChosenWeapon()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                LoadTables();
                EnterWorld(net);
                GameMessgeUI.CreateGameMessgeUI();                   // 提示条 (一条, 显示 1.5 秒)
                Assert.True(ServerLink.Pump(() => GameMessgeUI.instance_ != null && GameMessgeUI.instance_.GetPromptControl() != null));
                // Set after Start so that the nine full quenches below spend it exactly; the
                // assertion further down checks that it reaches 0.
                net.Role.Ingot = 180;
                MainPlayer player = MainPlayer.Instance;
                player.MagicWeaponQuench();
                Assert.True(ServerLink.Pump(() => player.MagicWeaponID == 3 && player.MagicWeaponProgress == 1 && player.MagicWeaponLeftTime() > 0));
                Assert.False(ResetPrompt());                         // 淬炼不是重铸
                // Sent during the cool-down; twenty pumps give a reply time to arrive before the
                // test checks that progress stayed at 1.
                player.MagicWeaponQuench();                          // 冷却中
                ServerLink.Pump(() => false, 20);
                Assert.Equal(1, player.MagicWeaponProgress);

                // The loop makes ten passes but progress stops at 9, so the last pass checks that
                // a quench at 9 does not advance; the pump result is not asserted inside the loop.
                for (int step = 2; step <= 10; step++)
                {
                    player.MagicWeaponFullQuench();
                    Assert.True(ServerLink.Pump(() => player.MagicWeaponLeftTime() == 0));
                    player.MagicWeaponQuench();
                    ServerLink.Pump(() => player.MagicWeaponProgress == System.Math.Min(step, 9));
                }
                Assert.Equal(9, player.MagicWeaponProgress);
                Assert.Equal(0, net.Role.Ingot);

                // Asks for weapon 5 without holding the items, so the weapon level stays at 1.
                player.MagicWeaponIncrease(5);                       // 没有精铁: 不提阶
                ServerLink.Pump(() => false, 20);
                Assert.Equal(1, player.GetMagicWeaponLevel());
                // The three items given by the server reach both the role's bag and the client's
                // bag, so the next level-up takes all of them and leaves the role's bag empty.
                GameServer.ItemService.GiveItem(net.Session, 20002, 3);           // 客户端的背包也有 (拿走时不抛异常、不弹框)
                player.MagicWeaponIncrease(5);
                Assert.True(ServerLink.Pump(() => player.MagicWeaponID == 5 && player.MagicWeaponProgress == 0));
                Assert.Empty(net.Role.Bag);

                player.MagicWeaponPutOnOff();
                Assert.True(ServerLink.Pump(() => player.MagicWeaponAppridID == 5));
                GameServer.ItemService.GiveItem(net.Session, 20003, 5);           // 重铸: RecastCost 银两袋 x5
                // Waits for the prompt control before the recast, so that the reset prompt can be
                // seen afterwards.
                Assert.True(ServerLink.Pump(() => GameMessgeUI.instance_.GetPromptControl() != null));
                player.MagicWeaponReset(4);
                Assert.True(ServerLink.Pump(() => player.MagicWeaponID == 4 && ResetPrompt()));
            }
        }
    }
}
