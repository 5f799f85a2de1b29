using GameServer;
using Tests.P10;
using Tests.P8;
using Tests.P9;
using Xunit;

namespace Tests.P27
{
    // 世界BOSS (活动 7): 进地图 351, 华雄 (world_boss RoleRefId, Role.txt 20102) 站在那里, 倒在主角的攻击下; 结算窗口的世界BOSS页
    // 显示名次的奖励 (world_boss Awards), 奖励只付一次
    public class WorldBossTests
    {
        const int BOSS = 740000;

        static void Hit(int times)
        {
            for (int i = 0; i < times; i++)
                using (MsgPacket.UseSkill use = new MsgPacket.UseSkill())
                {
                    use.SetSkillIndex(0);
                    use.SetTargetSn(BOSS);
                    use.Send();
                }
        }

        [Fact]
        public void TheBossFallsToTheHits_TheResultShowsTheAwardOfThePlace_PaidOnce()
        {
            P10Server.LoadMaps();
            UIEntity.Init(true);        // 结算窗口登记的打开方式 (EliteDumplicateResult)
            UnityEngine.StandIn.EngineLoop.RegisterPrefabScript("EliteDungeonResult", "EliteDumplicateResult");     // 宿主的那一行 (host/GameTables.cs)
            GameManager.isInGame = true;
            using (P9Net net = P8Growth.Start())
            {
                try
                {
                    net.Role.Map = 1;
                    Tests.P16.FightTests.EmptyBag(net);
                    if (MiscCross1V1Proxy.config == null)     // 进世界时的游戏配置: 结算窗口的打开方式看跨服战和世界BOSS的地图
                    {
                        new MiscCross1V1Proxy().SetConfig(new Cross1V1Config());
                        new MiscCross3V3Proxy().SetConfig(new Cross3V3Config());
                    }
                    new MiscWorldBossProxy().SetConfig(new WorldBossConfig { MapRefId = 351 });
                    MainPlayer.Instance.EnterWorldBoss();
                    Assert.True(P9Net.Pump(() => World.currentMapRefid == 351));
                    NetworkManager.SetHolding(false);
                    World.ShowPlayer();
                    Assert.True(P9Net.Pump(() => FightService.Of(net.Session).ContainsKey(BOSS)));
                    int money = net.Role.Money, exp = net.Role.Exp;

                    // 200 血 (10 级), 普攻 25: 八下倒下; 主角的伤害 200, 第一名: 经验 300, 银两 200, 物品 20001 x5
                    Hit(8);
                    Assert.True(P9Net.Pump(() => EliteDumplicateResult.Instance != null && EliteDumplicateResult.Instance.gameObject.activeSelf, 600));
                    EliteDumplicateResult result = EliteDumplicateResult.Instance;
                    Assert.Equal("300", result.LabelExp.text);
                    Assert.Equal("200", result.LabelMoney.text);
                    Assert.True(result.BtnLeft.activeSelf);     // 排行按钮
                    Assert.Equal(money + 200, net.Role.Money);
                    Assert.True(P9Net.Pump(() => MainPlayer.Instance.BagGetAvailableCount(20001) == 5));

                    // 倒下的BOSS不再挨打, 不再付奖励
                    Hit(1);
                    P9Net.Pump(() => false, 20);
                    Assert.Equal(money + 200, net.Role.Money);
                    Assert.Equal(5, MainPlayer.Instance.BagGetAvailableCount(20001));

                    // 确定: 离开, 回到洛阳
                    result.OnButtonRightClick();
                    Assert.True(P9Net.Pump(() => net.Role.Map == 1));
                    Tests.P16.FightTests.EmptyBag(net);
                }
                finally
                {
                    GameManager.isInGame = false;
                }
            }
        }
    }
}
