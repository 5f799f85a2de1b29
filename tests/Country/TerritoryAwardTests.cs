/*
 * Checks that the territory war result window shows the awards paid, even when their exp levels
 * the role up. A guild is created, activity 33 opened, the role enters map 501 and hits both
 * guards and the flag until the result window opens. At level 1 the window shows exp 10 and 40
 * while the role is still level 1; confirming leaves the map, pays the awards and levels the role
 * to 2. The finally block resets the in-game flag and the territory names shared with other tests.
 */
using Tests.Dungeons;
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Country
{
    // 领地战的结算窗口显示付的数: 奖励按战斗结束时的等级算, 离开领地地图时才给; 奖励的经验让主角升级也不改窗口的数
    public class TerritoryAwardTests
    {
        [Fact]
        public void TheResultShowsTheAwardsPaid_EvenWhenTheirExpLevelsTheRoleUp()
        {
            WorldServer.LoadMaps();
            UIEntity.Init(true);
            GameManager.isInGame = true;
            using (ServerLink net = GrowthRole.Start())
            {
                try
                {
                    net.Server.OpenActivity = 33;
                    net.Role.Map = 1;
                    net.Role.Exp = 60;                  // 1 级升 2 级要 100: 奖励的经验 50 让主角升级
                    // Cross 1v1 and 3v3 configs are set only when no earlier test set them.
                    if (MiscCross1V1Proxy.config == null)
                    {
                        new MiscCross1V1Proxy().SetConfig(new Cross1V1Config());
                        new MiscCross3V3Proxy().SetConfig(new Cross3V3Config());
                    }
                    // Reloads Activity.txt so activity 33 is known before enter-world sends the
                    // times.
                    Global.activity_mgr.ReloadDataFromMem(ServerLink.Table("Activity.txt"), 1, false);
                    net.Server.OnEnteredWorld(net.Session);
                    CreateGroupView create = GuildTests.OpenCreate(net);
                    create.GroupName.text = "龙骧营";
                    create.SendMessage("OnConfirm");
                    // Waits for the guild and for the territory map 501 to count as a guild
                    // territory.
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GroupSn != -1 && MiscDungeon.IsGroupTerritory(501)));
                    Global.activity_mgr.CheckCurrentActivity();
                    MainPlayer.Instance.OpenGroupActivity(33);      // 帮主开启领地争夺战 (tests/Activities/GuildActOpenTests)
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GroupActFlag.IsSet(33)));
                    MainPlayer.Instance.EnterGroupTerritory(1);
                    Assert.True(ServerLink.Pump(() => World.currentMapRefid == 501));
                    // Releases the held network by hand, since no map scene load runs here.
                    NetworkManager.SetHolding(false);
                    World.ShowPlayer();
                    // The server tracks three fighters: the two guards and the flag hit below.
                    Assert.True(ServerLink.Pump(() => GameServer.FightService.Of(net.Session).Count == 3));
                    // Four skill hits on each of the two guards and the flag.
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
                    Assert.Equal("10", result.DungeonAwardExp.text);        // 1 级: 参与奖 10 + 第一名 40 = 付的 50
                    Assert.Equal("40", result.RankAward.ExpLabel.text);
                    // Still level 1: the awards are not paid while the role is on the territory
                    // map.
                    Assert.Equal(1, MainPlayer.Instance.Level);

                    // Confirming leaves map 501; the awards are paid then.
                    result.OnHandleConfirm();
                    Assert.True(ServerLink.Pump(() => World.currentMapRefid == 1 && MainPlayer.Instance.Level == 2));
                    Assert.Equal(10, net.Role.Exp);                        // 60 + 50 - 100
                    // Money 500 is the 100 silver plus 400 silver the same awards give in
                    // TerritoryTests.
                    Assert.Equal(500, net.Role.Money);
                }
                finally
                {
                    GameManager.isInGame = false;
                    ActivityData.Instance.TerritoryGroupName = ActivityData.Instance.TerritoryPlayerName = string.Empty;
                }
            }
        }
    }
}
