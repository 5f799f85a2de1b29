using System;
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 战魂: 布阵只进开了的位置 (服务器回 set_soul, 主角的战魂记下绑定); 培养要角色等级高过战魂等级;
    // 一键注灵的估算 (SoulDeploy.MoneyToLevelAndCost): 每次注灵按注灵时的阶收钱, 升阶的那次也是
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
                net.Role.Souls.Add(new[] { 1, 1, -1 });
                net.Role.Souls.Add(new[] { 2, 1, -1 });
                net.Role.Deploys.Add(new[] { 0, 1, 0 });
                MainPlayer.Instance.SendDeploySoul(1, 1);           // 位置 1 没开
                MainPlayer.Instance.SendDeploySoul(0, 1);
                Assert.True(ServerLink.Pump(() => net.Role.Souls[1][2] == 0));
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetSoul(1) != null && MainPlayer.Instance.GetSoul(1).BindDeploy == 0));

                uint sent = NetworkManager.GetSendCount();
                MainPlayer.Instance.SendUpgradeSoul(1);              // 战魂已到角色等级: 客户端不发
                Assert.Equal(sent, NetworkManager.GetSendCount());
                net.Role.Bag.Add(GameServer.ItemService.NewItem(0, 20001, 2));   // Soul.txt 1 级升级要 2 个强化石
                for (int level = 1; level <= 2; level++)             // 服务器: 角色 1 级不升, 2 级升
                {
                    net.Role.Level = level;
                    using (MsgPacket.UpgradeSoul up = new MsgPacket.UpgradeSoul())
                    {
                        up.SetSoulIndex(0);
                        up.Send();
                    }
                    ServerLink.Pump(() => false, 20);
                    Assert.Equal(level, net.Role.Souls[0][1]);
                }
                Assert.Empty(net.Role.Bag);
            }
        }

        [Fact]
        public void MoneyToLevel_TheFeedThatLevelsUp_CostsTheLevelItIsFedAt()
        {
            SoulDeployReference[,] saved = (SoulDeployReference[,])Global.deploy_property.Clone();
            try
            {
                new SoulDeployManager().ReloadDataFromMem(GrowthRole.Data("resource/SoulDeploy.txt"), 1, false);
                SoulDeploy sd = SoulDeploy.Create(0, 1);            // SoulDeploy.txt 位置 0: 1 阶 1000 银两 +10 灵力 (100 升阶), 2 阶 2000
                sd.spirit_value = 90;
                int cost;
                Assert.Equal(2, sd.MoneyToLevelAndCost(5000, out cost));
                Assert.Equal(5000, cost);                           // 1000 (升阶的一次按 1 阶) + 2000 + 2000
            }
            finally
            {
                Array.Copy(saved, Global.deploy_property, saved.Length);
            }
        }
    }
}
