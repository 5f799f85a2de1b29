/*
 * Checks soul deployment and soul upgrade rules for a role with two level-1 souls and only
 * position 0 open. A deploy to position 1 must be ignored, while the deploy to position 0 binds
 * soul 1 there on both the server and the client. The client then refuses to send an upgrade for a
 * soul at the role's level, and raw upgrade packets show the server applying the same rule.
 */
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 战魂: 布阵只进开了的位置 (服务器回 set_soul, 主角的战魂记下绑定); 培养要角色等级高过战魂等级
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
                // Soul entries are refid, level and bound position, with -1 for unbound.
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
                // At role level 1 the soul stays at 1. At role level 2 it rises to 2 and uses both
                // stones, so the bag ends up empty.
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
    }
}
