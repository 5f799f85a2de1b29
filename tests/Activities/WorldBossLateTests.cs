/*
 * Checks a late arrival at the world boss map. A second TCP connection gets its own server session
 * and a role on map 351, which defeats the boss alone through Deliver. Only then does the main
 * role enter through WorldBossTests.EnterMap. The result window must open with no experience or
 * money shown, and the right button takes the role back to map 1 with money and experience
 * unchanged. Setup matches WorldBossTests.Run, and isInGame is cleared in finally.
 */
using System;
using System.Net.Sockets;
using GameServer;
using Tests.Dungeons;
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Activities
{
    // 世界BOSS倒下后才进地图 351 的角色: 服务器发结算 (没有名次, 没有奖励), 结算窗口的世界BOSS页打开, 确定送它回洛阳
    public class WorldBossLateTests
    {
        const int BOSS = 740000;

        [Fact]
        public void ARoleComingAfterTheBossFell_GetsTheResultWithNoAward_AndGoesBack()
        {
            WorldServer.LoadMaps();
            UIEntity.Init(true);        // 结算窗口登记的打开方式 (EliteDumplicateResult)
            UnityEngine.StandIn.EngineLoop.RegisterPrefabScript("EliteDungeonResult", "EliteDumplicateResult");
            GameManager.isInGame = true;
            using (ServerLink net = GrowthRole.Start())
            using (TcpClient other = new TcpClient("127.0.0.1", net.Server.Port))
            {
                try
                {
                    // 小乔先到, 八下 (普攻 25) 打倒华雄 (200 血)
                    Assert.True(ServerLink.Pump(() => net.Server.Sessions.Count == 2));
                    Session session = net.Server.Sessions[1];
                    // The session gets a role on map 351 with skill 1001, and the show_player
                    // request puts it on the map.
                    session.Role = new Role { Sn = 10002, Name = "小乔", Map = 351, Skills = { 1001 } };
                    IntPtr show = Proto.World.Create();
                    Proto.World.get_show_player(show);
                    WorldBossTests.Deliver(net, session, ProtoID.World, show);
                    Proto.World.Free(show);
                    IntPtr skill = Proto.C2SSkill.Create();
                    Proto.C2SSkill.UseSkill.set_target_sn(Proto.C2SSkill.get_use_skill(skill), BOSS);
                    // Eight hits of 25 bring the boss's 200 hp to 0, so this role is first and
                    // gets 200 money.
                    for (int i = 0; i < 8; i++)
                        WorldBossTests.Deliver(net, session, ProtoID.C2SSkill, skill);
                    Proto.C2SSkill.Free(skill);
                    Assert.Equal(200, session.Role.Money);     // 第一名的银两

                    // 主角随后从洛阳进来: 没有BOSS, 结算窗口打开, 没有经验、银两; 确定回到洛阳
                    int money = net.Role.Money, exp = net.Role.Exp;
                    WorldBossTests.EnterMap(net);
                    Assert.True(WorldBossTests.ResultShown());
                    // The fallen boss is no longer in the main session's fight list.
                    Assert.False(FightService.Of(net.Session).ContainsKey(BOSS));
                    Assert.False(EliteDumplicateResult.Instance.LabelExp.gameObject.activeSelf);
                    Assert.False(EliteDumplicateResult.Instance.LabelMoney.gameObject.activeSelf);
                    EliteDumplicateResult.Instance.OnButtonRightClick();
                    ActivityMapTests.MapLoaded(1);
                    Assert.Equal(money, net.Role.Money);
                    Assert.Equal(exp, net.Role.Exp);
                }
                finally
                {
                    GameManager.isInGame = false;
                }
            }
        }
    }
}
