/*
 * Tests for the guild territory war, activity 33. The first test creates a guild, opens the
 * activity as leader, enters 虎牢关 from the territory tab, hits both guards and the flag until
 * TerritoryResult opens, then checks the shown awards, the owning guild, the payment on leaving
 * and a guild award that can be taken only once. The second test checks the refusals for a role
 * without a guild and for an activity not yet open, with the role left on map 1. Shared in-game
 * and territory name state is reset in a finally block.
 */
using Tests.Dungeons;
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Country
{
    // 帮会领地战 (活动 33): 帮会窗口的领地页进领地, 守卫和帅旗倒在主角的攻击下, 帅旗倒下时结算窗口 TerritoryResult (82) 打开,
    // 领地归主角的帮会, 它的奖励领一次; 进入要有帮会、活动开着
    public class TerritoryTests
    {
        [Fact]
        public void TheTabEntersTheTerritory_TheFlagsFallOpensTheResult_TheGuildHoldsItAndTakesItsAwardOnce()
        {
            WorldServer.LoadMaps();
            UIEntity.Init(true);        // 领地页、结算窗口登记的事件和打开方式 (GroupView, TerritoryResult)
            GameManager.isInGame = true;
            using (ServerLink net = GrowthRole.Start())
            {
                try
                {
                    net.Server.OpenActivity = 33;       // 领地争夺战进世界时就开着 (--open 33)
                    net.Role.Map = 1;
                    Tests.Gameplay.FightTests.EmptyBag(net);     // 别的测试留在客户端背包里的物品
                    if (MiscCross1V1Proxy.config == null)     // 进世界时的游戏配置 (LoginService): 跨服战那两节, 结算窗口的打开方式看它们的地图
                    {
                        new MiscCross1V1Proxy().SetConfig(new Cross1V1Config());
                        new MiscCross3V3Proxy().SetConfig(new Cross3V3Config());
                    }
                    // Reloads Activity.txt so activity 33 exists before enter-world sends the
                    // times.
                    Global.activity_mgr.ReloadDataFromMem(ServerLink.Table("Activity.txt"), 1, false);
                    net.Server.OnEnteredWorld(net.Session);
                    CreateGroupView create = GuildTests.OpenCreate(net);
                    create.GroupName.text = "龙骧营";
                    create.SendMessage("OnConfirm");
                    // Waits until the guild exists and map 501 counts as a guild territory.
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GroupSn != -1 && MiscDungeon.IsGroupTerritory(501)));
                    Global.activity_mgr.CheckCurrentActivity();
                    MainPlayer.Instance.OpenGroupActivity(33);      // 帮主开启领地争夺战 (Activity.txt InitOpen 0: tests/Activities/GuildActOpenTests)
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GroupActFlag.IsSet(33)));

                    // 领地页: 活动开着, 进入按钮显示; 虎牢关的进入: 角色到领地的地图 501
                    GroupView.OpenGroupInfoView();
                    // Switches the guild window to the territory tab.
                    GroupView.Instance.SendMessage("OnHandleTerritoryView");
                    GroupTerritoryItem item = GroupView.Instance.Territories[0];
                    // The item's name arrives from the server, so it is pumped for.
                    Assert.True(ServerLink.Pump(() => item.nameLabel.text == "虎牢关"));
                    Assert.True(item.enterButton.activeSelf);
                    item.SendMessage("OnEnter");
                    Assert.True(ServerLink.Pump(() => World.currentMapRefid == 501));
                    NetworkManager.SetHolding(false);       // 测试进程里没有地图的场景: 载入场景的收尾 (GameManager.OnLevelWasLoaded) 走不到放开网络
                    World.ShowPlayer();
                    // Three fighters on the server: the two guards and the flag hit below.
                    Assert.True(ServerLink.Pump(() => GameServer.FightService.Of(net.Session).Count == 3));

                    // 两个守卫和帅旗各打 4 下 (横扫 25): 帅旗倒下, 结算窗口
                    foreach (int sn in new[] { 720000, 720001, 720100 })
                        for (int i = 0; i < 4; i++)
                            using (MsgPacket.UseSkill use = new MsgPacket.UseSkill())
                            {
                                use.SetSkillIndex(0);
                                use.SetTargetSn(sn);
                                use.Send();
                            }
                    // A longer pump limit (600), as the fight must end before the window opens.
                    Assert.True(ServerLink.Pump(() => TerritoryResult.Instance != null && TerritoryResult.Instance.gameObject.activeSelf, 600));
                    TerritoryResult result = TerritoryResult.Instance;
                    Assert.Equal("本次领地战由【龙骧营】占领，帮主：赵云", result.GroupLeaderAward.PromptLabel.text);
                    // 1 级 (Misc.txt 13: 银两 200, 经验 20): 参与奖 x 0.5, 第一名 x 2
                    Assert.Equal("100", result.DungeonAwardMoney.text);
                    // Worked: silver 200 × 0.5 = 100 for taking part, 200 × 2 = 400 for first
                    // place.
                    Assert.Equal("400", result.RankAward.MoneyLabel.text);
                    Assert.Equal(1, ActivityData.Instance.TerritoryRank);

                    // 确认: 回城, 战斗的奖励这时给; 领地页显示占领的帮会, 奖励领一次
                    result.OnHandleConfirm();
                    Assert.True(ServerLink.Pump(() => World.currentMapRefid == 1));
                    // 500 = 100 + 400, the two awards shown in the window.
                    Assert.Equal(500, net.Role.Money);
                    // The return to map 1 also leaves the network held; it is released by hand
                    // again.
                    NetworkManager.SetHolding(false);
                    MainPlayer.Instance.RequestGroupTerritoryInfo();
                    Assert.True(ServerLink.Pump(() => ActivityData.Instance.TerritoryGroupName == "龙骧营"));
                    MainPlayer.Instance.GetGroupTerritoryAward();
                    // The guild award adds 300 silver (500 to 800) and one item 20005.
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Money == 800 && MainPlayer.Instance.BagGetAvailableCount(20005) == 1));
                    MainPlayer.Instance.GetGroupTerritoryAward();       // 再领: 服务器拒绝 (你已经领取过奖励)
                    // The condition never holds; the pump only lets the refusal arrive before
                    // money and bag are checked.
                    ServerLink.Pump(() => false, 20);
                    Assert.Equal(800, net.Role.Money);
                    Assert.Equal(1, MainPlayer.Instance.BagGetAvailableCount(20005));
                    Tests.Gameplay.FightTests.EmptyBag(net);     // 奖励的物品不留给别的测试
                }
                finally
                {
                    // Runs even when an assert fails, so the shared flag and names never leak.
                    GameManager.isInGame = false;
                    ActivityData.Instance.TerritoryGroupName = ActivityData.Instance.TerritoryPlayerName = string.Empty;
                }
            }
        }

        // 没有帮会、活动还没开 (进世界时发的时段: 33 在 30 分钟后开) 的进入, 服务器拒绝, 角色留在原地
        [Fact]
        public void EntryNeedsAGuildAndTheActivityOpen()
        {
            using (WorldServer server = new WorldServer())
            {
                server.Role.Map = 1;
                server.Server.OnEnteredWorld(server.Session);
                MainPlayer.Instance.EnterGroupTerritory(1);
                Assert.True(WorldServer.Pump(() => ServerLink.Toast() == "帮会不存在或已经解散"));
                // With a guild name set, the guild check passes and the refusal moves on to the
                // activity not being open.
                server.Role.Group = "龙骧营";
                MainPlayer.Instance.EnterGroupTerritory(1);
                Assert.True(WorldServer.Pump(() => ServerLink.Toast() == "活动尚未开启"));
                // Neither refusal moved the role off map 1.
                Assert.Equal(1, server.Role.Map);
            }
        }
    }
}
