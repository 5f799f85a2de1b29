/*
 * Checks two server rules as the client sees them. A one-key quench with too little yuanbao opens
 * the common message box and leaves the cooldown and yuanbao as they were. A soul level-up shows a
 * prompt, and the last level is then refused with a toast. The first test uses the usual link
 * after loading the god weapon table and config. The second starts a world server and logs in with
 * the role-select packet, so the role enters the Main scene carrying its soul and bag.
 */
using System.Linq;
using Tests.Dungeons;
using Tests.Social;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Growth
{
    // 替身服务器的规则: 一键淬炼元宝不够回元宝不足 (客户端问要不要充值), 冷却和元宝不变; 战魂升级回升级结果 (客户端的提示),
    // 没有下一级消耗的等级是最高等级, 回 SOUL_MAXIMUM 的文字
    [Collection("GameServer")]
    public class RuleStandInTests
    {
        [Fact]
        public void AFullQuenchShortOfYuanbaoAsksToRecharge()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                // The table and the JSON config are both loaded, so the client's quench checks use
                // the same data as the server.
                Global.godweapon_mgr.ReloadDataFromMem(GrowthRole.Data("resource/GodWeapon.txt"), 1, false);
                Global.config.godweapon_config = (GodWeaponConfig)LitJson.JsonMapper.ToObject(typeof(GodWeaponConfig),
                    System.IO.File.ReadAllText(GameServer.Server.FindDataFile("gameconfig/godweapon_config.json")));
                // A single quench first starts the cooldown, so the full quench that follows is
                // refused for yuanbao and not for a missing cooldown.
                net.Role.Ingot = 10;
                MainPlayer.Instance.MagicWeaponQuench();
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.MagicWeaponLeftTime() > 0));
                MainPlayer.Instance.MagicWeaponFullQuench();
                Assert.True(ServerLink.Pump(() => WindowControl.CheckWindowShow(WindowID.WindowID_CommonMsgBox)));
                Assert.True(MainPlayer.Instance.MagicWeaponLeftTime() > 0);
                Assert.Equal(10, net.Role.Ingot);
                // Closing the message box keeps later window checks from finding it.
                WindowControl.CloseAll();
            }
        }

        [Fact]
        public void ASoulLevelUpShowsItsResult_TheLastLevelIsRefusedAsTheMaximum()
        {
            EngineLoop.RegisterPrefabScript("GameMessge/GamePromptList0", "GamePromptInfo");     // 宿主的一行: 提示条
            WorldServer.LoadMaps();
            using (WorldServer server = new WorldServer())
            {
                try
                {
                    // 角色 4 级, 战魂 青龙 2 级 (Soul.txt 的消耗只到 2 级: 3 个强化石), 背包 3 个强化石; 进入世界带着它们
                    Global.soul_mgr.ReloadDataFromMem(GrowthRole.Data("resource/Soul.txt"), 1, false);
                    server.Role.Level = 4;
                    server.Role.Map = 1;
                    server.Role.Souls.Add(new[] { 1, 2, -1 });
                    server.Role.Bag.Add(GameServer.ItemService.NewItem(0, 20001, 3));
                    // The packet is disposed after Send by the using block.
                    using (MsgPacket.SelectRole select = new MsgPacket.SelectRole())     // 选角界面的开始游戏
                    {
                        select.SetRoleSn(server.Role.Sn);
                        select.Send();
                    }
                    // The larger limit of 2000 rounds covers the scene load and the role data that
                    // arrive with it.
                    Assert.True(WorldServer.Pump(() => EngineLoop.LoadedSceneName == "Main" && MainPlayer.Instance.Level == 4 && MainPlayer.Instance.GetSoul(0)?.Level == 2, 2000));
                    MainPlayer.Instance.SendUpgradeSoul(0);                 // 战魂窗口的升级
                    Assert.True(WorldServer.Pump(() => MainPlayer.Instance.GetSoul(0).Level == 3));
                    Assert.True(WorldServer.Pump(() => GameMessgeUI.instance_.GamePromptList.Any(p => p.gameObject.activeSelf && p.Info.text == "升级成功")));
                    // Level 2 → 3 used all 3 stones.
                    Assert.Equal(0, MainPlayer.Instance.BagGetAvailableCount(20001));
                    MainPlayer.Instance.SendUpgradeSoul(0);
                    // Level 3 has no next-level cost in the table, so the server answers with the
                    // maximum-level text and the server soul stays at 3.
                    Assert.True(WorldServer.Pump(() => ServerLink.Toast() == "战魂已达到最高等级"));
                    Assert.Equal(3, server.Role.Souls[0][1]);
                }
                finally
                {
                    // Runs in finally, so it also happens when an assert fails.
                    RuleDungeonTests.Forget();
                }
            }
        }
    }
}
