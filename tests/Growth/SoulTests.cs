/*
 * Covers deploying and upgrading souls, and the one-click infuse confirm box. Soul rows on the
 * server role are {ref, level, bound position}, with -1 meaning unbound; deploy rows are
 * {position, level, spirit}. The first test sends requests through MainPlayer and checks both the
 * server role and the client copy. The second test swaps in tables, money, guide flags and client
 * deploy data, reads the confirm text, and restores each one in finally.
 */
using System;
using System.Collections.Generic;
using Tests.Social;
using UnityEngine;
using Xunit;

namespace Tests.Growth
{
    // 战魂: 布阵只进开了的位置 (服务器回 set_soul, 主角的战魂记下绑定); 培养要角色等级高过战魂等级;
    // 一键注灵 (炼阵分页 AutoAddDeploy) 的确认框: 估算每次注灵按注灵时的阶收钱, 升阶的那次也是; 框里阶和银两各在各的位置
    [Collection("GameServer")]
    public class SoulTests
    {
        [Fact]
        public void DeploySoul_BindsItToAnOpenPosition_LevelUp_NeedsAHigherRole()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                Global.soul_mgr.ReloadDataFromMem(GrowthRole.Data("resource/Soul.txt"), 1, false);
                Tests.Activities.MiniGameScene.GameConfig("fight_value_config");
                // Both souls start at level 1 and unbound.
                net.Role.Souls.Add(new[] { 1, 1, -1 });
                net.Role.Souls.Add(new[] { 2, 1, -1 });
                // Only position 0 has a row, so position 1 counts as not open.
                net.Role.Deploys.Add(new[] { 0, 1, 0 });
                MainPlayer.Instance.SendDeploySoul(1, 1);           // 位置 1 没开
                MainPlayer.Instance.SendDeploySoul(0, 1);
                // After the deploy to position 0, the bound-position field of the second soul row
                // becomes 0.
                Assert.True(ServerLink.Pump(() => net.Role.Souls[1][2] == 0));
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetSoul(1) != null && MainPlayer.Instance.GetSoul(1).BindDeploy == 0));

                // Comparing the send counter before and after shows that the client dropped the
                // request itself.
                uint sent = NetworkManager.GetSendCount();
                MainPlayer.Instance.SendUpgradeSoul(1);              // 战魂已到角色等级: 客户端不发
                Assert.Equal(sent, NetworkManager.GetSendCount());
                net.Role.Bag.Add(GameServer.ItemService.NewItem(0, 20001, 2));   // Soul.txt 1 级升级要 2 个强化石
                // At level 1 the server leaves the soul at level 1. At level 2 it raises it to 2
                // and uses both stones, which the empty bag then confirms.
                for (int level = 1; level <= 2; level++)             // 服务器: 角色 1 级不升, 2 级升
                {
                    net.Role.Level = level;
                    using (MsgPacket.UpgradeSoul up = new MsgPacket.UpgradeSoul())
                    {
                        up.SetSoulIndex(0);
                        up.Send();
                    }
                    // The predicate is never true, so this only runs the link for a fixed count to
                    // let the server's reply come in.
                    ServerLink.Pump(() => false, 20);
                    Assert.Equal(level, net.Role.Souls[0][1]);
                }
                Assert.Empty(net.Role.Bag);
            }
        }

        // 炼阵分页选青龙位一键注灵: SoulDeploy.txt 位置 0 1 阶 1000 银两 +10 灵力 (100 升阶), 2 阶 2000;
        // 灵力 90, 5000 银两: 1000 (升阶的一次按 1 阶) + 2000 + 2000, 到 2 阶; 确认框里阶和银两各在各的位置
        [Fact]
        public void OneClickInfuse_TheConfirmBoxShowsTheLevelReachedAndItsCost()
        {
            // Clone keeps the table's entries before SoulDeploy.txt is reloaded, and Array.Copy
            // later writes them back into the same array that Global holds.
            SoulDeployReference[,] saved = (SoulDeployReference[,])Global.deploy_property.Clone();
            // The client's deploy rows are kept as {position, level, spirit} so that ReadDeploys
            // can restore them.
            List<int[]> deploys = MainPlayer.Instance.Getsouldeploy().ConvertAll(d => new[] { d.pos, d.level, d.spirit_value });
            using (ServerLink net = SoulTurnTests.Start(1))
            {
                int money = MainPlayer.Instance.Money;
                SoulUI.SoulMenu tab = SoulUI.sm;
                // The tab and both guide flags are shared state, so their values are saved here
                // and set back in finally.
                bool soulOpen = MainPlayer.Instance.IsGuideFlagSet(104), deployOpen = MainPlayer.Instance.IsGuideFlagSet(106);
                try
                {
                    new SoulDeployManager().ReloadDataFromMem(GrowthRole.Data("resource/SoulDeploy.txt"), 1, false);
                    ReadDeploys(new List<int[]> { new[] { 0, 1, 90 } });
                    // The assignment sets the server role's money and also passes 5000 as the
                    // pushed value.
                    GameServer.ItemService.SendProps(net.Session, (int)Proto.PropertyType.PROP_MONEY, net.Role.Money = 5000);
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Money == 5000));
                    MainPlayer.Instance.SetGuideFlag(104, true);
                    MainPlayer.Instance.SetGuideFlag(106, true);
                    GameObject soul = SoulUI.OpenSoulUI();
                    soul.SendMessage("SoulDeployClick", true);
                    GameObject face = soul.transform.Find("SoulDeployFace").gameObject;
                    face.SendMessage("OnActivateQL", true);
                    face.SendMessage("AutoAddDeploy");
                    // Trace: spirit 90 plus 10 reaches 100 and level 2 at the level-1 price of
                    // 1000, then two infuses at 2000 each give 5000, which uses all the money.
                    Assert.Equal("一键将阵位提升到2级（青龙），需要花费5000铜钱，是否继续？", UnityEngine.Object.FindObjectOfType<CommonMsgBoxUI>().Content.text);
                }
                finally
                {
                    // The message box is closed first, then the windows, before the shared state
                    // is restored.
                    CommonMsgBoxUI.Close();
                    WindowControl.CloseAll();
                    SoulUI.sm = tab;
                    MainPlayer.Instance.SetGuideFlag(104, soulOpen);
                    MainPlayer.Instance.SetGuideFlag(106, deployOpen);
                    GameServer.ItemService.SendProps(net.Session, (int)Proto.PropertyType.PROP_MONEY, net.Role.Money = money);
                    ServerLink.Pump(() => MainPlayer.Instance.Money == money);
                    ReadDeploys(deploys);
                    // Array.Copy on a two-dimensional array copies Length elements in row order,
                    // so the whole table is covered.
                    Array.Copy(saved, Global.deploy_property, saved.Length);
                }
            }
        }

        // 客户端的炼阵位置 {位置, 阶, 灵力} (进入世界时的主角数据)
        static void ReadDeploys(List<int[]> deploys)
        {
            // The native player record is filled by the server's writer and read by the client,
            // and it is freed only after DeployReadAll has read its ext data.
            IntPtr player = Proto.DBPlayer.Create();
            GameServer.SoulService.WritePlayer(new GameServer.Role { Deploys = deploys }, player);
            MainPlayer.Instance.DeployReadAll(Proto.DBPlayer.get_ext(player));
            Proto.DBPlayer.Free(player);
        }
    }
}
