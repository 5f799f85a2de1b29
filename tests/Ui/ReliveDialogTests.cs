/*
 * Plays death and revival on field map 101 through GameServer services called directly from the
 * test. OnTheFieldMap starts a role, gives it 300 ingots, moves it to map 101 and accepts quest 1;
 * Die then pumps until the player is dead and the dialog is open. The first test revives in place
 * for 200 ingots. The second starts with 100, is refused, and revives at the town point on map 1.
 * Each finally block resets State and calls FightTests.Forget.
 */
using Tests.Dungeons;
using Tests.Gameplay;
using Tests.Growth;
using Tests.Social;
using UnityEngine;
using Xunit;

namespace Tests.Ui
{
    // 复活对话框: Map.txt 有 ReliveCost 的野外地图 (黄巾之乱 101) 上被怪打倒时打开它; 原地复活花角色自己的元宝, 不够时客户端拒绝,
    // 复活点复活 (倒计时完) 回城
    public class ReliveDialogTests
    {
        // 不还手: 主角身边的流寇每次 ping 打他一下 (替身服务器 MiscService), 打倒后客户端的死亡状态打开复活对话框
        static ReliveDialog Die()
        {
            Assert.True(ServerLink.Pump(() =>
            {
                // Setting last_send_ping 10 seconds in the past makes every pump iteration due for
                // a ping, so the hits keep coming until StateDead turns true.
                NetworkManager.last_send_ping = Time.time - 10f;
                return MainPlayer.Instance.StateDead;
            }));
            DeadManager.OnDead();               // 死亡状态 (ControlState 的 CStateDead.OnInit) 做的
            ReliveDialog dialog = ServerLink.Find<ReliveDialog>();
            Assert.True(dialog != null && dialog.gameObject.activeInHierarchy);
            return dialog;
        }

        // 野外地图 101 上接任务 1: 它的流寇出现在主角身边
        static ServerLink OnTheFieldMap()
        {
            WorldServer.LoadMaps();
            ServerLink net = GrowthRole.Start();
            MiscHelper.Init(new Cross1V1Config());  // 进入世界时的游戏配置 (LoginService 发的 FixGameConfig): 地图类型要它们
            MiscHelper.Init(new Cross3V3Config());
            net.Role.Ingot = 300;
            GameServer.ItemService.SendIngot(net.Session);
            GameServer.DungeonService.MoveTo(net.Session, 101, 0, 0);
            // The pump waits for both the map change and the client-side amount of 300, so the
            // 200-ingot cost later starts from a known balance.
            Assert.True(ServerLink.Pump(() => World.currentMapRefid == 101 && MainPlayer.Instance.amount == 300));
            NetworkManager.SetHolding(false);       // 测试里没有场景, 载入地图的收尾走不到放开网络
            FightTests.AcceptQuestOne(net);
            return net;
        }

        [Fact]
        public void ReliveInPlaceOnTheFieldMapSpendsTheMapsIngots()
        {
            using (ServerLink net = OnTheFieldMap())
            {
                try
                {
                    ReliveDialog dialog = Die();
                    Assert.Equal("花费200元宝原地复活", dialog.Context.text);
                    Assert.True(dialog.SecondButton.activeSelf);
                    dialog.OnHandleFirstButton();
                    // 300 minus the 200 cost leaves 100 on both the client and the server role,
                    // and the player stays on map 101.
                    Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.StateDead && MainPlayer.Instance.amount == 100));
                    Assert.Equal(100, net.Role.Ingot);
                    Assert.Equal(101, World.currentMapRefid);
                }
                finally
                {
                    MainPlayer.Instance.State = 0;
                    // The id passed to Forget is 800100 plus the last two digits of the role's Sn;
                    // with Sn 1234 that is 800134.
                    FightTests.Forget(800100 + net.Role.Sn % 100);
                }
            }
        }

        [Fact]
        public void TooFewIngotsAreRefused_TheTownReliveGoesBackToTheCity()
        {
            using (ServerLink net = OnTheFieldMap())
            {
                try
                {
                    net.Role.Ingot = 100;
                    GameServer.ItemService.SendIngot(net.Session);
                    ReliveDialog dialog = Die();
                    // The test waits until the client amount reads 100 before pressing the button,
                    // so the refusal is judged on the lowered balance rather than the 300 set in
                    // OnTheFieldMap.
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.amount == 100));
                    dialog.OnHandleFirstButton();
                    Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "元宝不足"));
                    Assert.True(MainPlayer.Instance.StateDead);
                    dialog.OnHandleSecondButton();
                    Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.StateDead && World.currentMapRefid == 1));
                    Assert.Equal(100, net.Role.Ingot);
                }
                finally
                {
                    MainPlayer.Instance.State = 0;
                    FightTests.Forget(800100 + net.Role.Sn % 100);
                }
            }
        }

        // 倒计时窗口还在 (无尽的死亡倒计时) 时再要 1 秒的倒计时 (竞技场开赛): 从这时算起, 不是一下就完
        [Fact]
        public void ACountdownAskedAgainCountsFromThen()
        {
            UnityEngine.StandIn.EngineLoop.RegisterPrefabScript("DeadUI", "XYDeadCountController");
            XYDeadCountController.CreateDeadCountCntroller(XYDeadCountController.MAX_TIME);
            ServerLink.Pump(() => false, 60);                   // 2 秒
            // After the long countdown has run for 60 pumps, a 1-second request still shows the
            // window 15 pumps later. Within 30 more pumps, which is one second at the rate the
            // comments give, the controller is gone.
            XYDeadCountController.CreateDeadCountCntroller(1);
            ServerLink.Pump(() => false, 15);                   // 半秒
            Assert.True(ServerLink.Find<XYDeadCountController>());
            Assert.True(ServerLink.Pump(() => !ServerLink.Find<XYDeadCountController>(), 30));
        }
    }
}
