using Tests.P10;
using Tests.P8;
using Tests.P9;
using UnityEngine;
using Xunit;

namespace Tests.P22
{
    // 复活对话框: Map.txt 有 ReliveCost 的地图 (挂机地图 401) 上死亡打开它; 原地复活花角色自己的元宝, 不够时客户端拒绝,
    // 复活点复活 (倒计时完) 回城
    public class ReliveDialogTests
    {
        // 守城兵在下一次 ping 时击杀主角 (替身服务器 MiscService), 客户端的死亡状态打开复活对话框
        static ReliveDialog Die(P9Net net)
        {
            Assert.True(P9Net.Pump(() =>
            {
                if (net.Session.GuardSn == 0)       // 载入地图 (show_player) 之后: 401 上没有守城兵, 测试放一个
                {
                    net.Session.GuardSn = GameServer.LoginService.GuardSn(net.Role);
                    NetworkManager.last_send_ping = Time.time - 10f;
                }
                return MainPlayer.Instance.StateDead;
            }));
            DeadManager.OnDead();               // 死亡状态 (ControlState 的 CStateDead.OnInit) 做的
            ReliveDialog dialog = P9Net.Find<ReliveDialog>();
            Assert.True(dialog != null && dialog.gameObject.activeInHierarchy);
            return dialog;
        }

        static P9Net OnTheHookMap()
        {
            P10Server.LoadMaps();
            P9Net net = P8Growth.Start();
            MiscHelper.Init(new Cross1V1Config());  // 进入世界时的游戏配置 (LoginService 发的 FixGameConfig): 地图类型要它们
            MiscHelper.Init(new Cross3V3Config());
            net.Role.Ingot = 300;
            GameServer.ItemService.SendIngot(net.Session);
            GameServer.DungeonService.MoveTo(net.Session, 401, 0, 0);
            Assert.True(P9Net.Pump(() => World.currentMapRefid == 401 && MainPlayer.Instance.amount == 300));
            NetworkManager.SetHolding(false);       // 测试里没有场景, 载入地图的收尾走不到放开网络
            return net;
        }

        [Fact]
        public void ReliveInPlaceOnTheHookMapSpendsTheMapsIngots()
        {
            using (P9Net net = OnTheHookMap())
            {
                try
                {
                    ReliveDialog dialog = Die(net);
                    Assert.Equal("花费200元宝原地复活", dialog.Context.text);
                    Assert.True(dialog.SecondButton.activeSelf);
                    dialog.OnHandleFirstButton();
                    Assert.True(P9Net.Pump(() => !MainPlayer.Instance.StateDead && MainPlayer.Instance.amount == 100));
                    Assert.Equal(100, net.Role.Ingot);
                    Assert.Equal(401, World.currentMapRefid);
                }
                finally
                {
                    MainPlayer.Instance.State = 0;
                }
            }
        }

        [Fact]
        public void TooFewIngotsAreRefused_TheTownReliveGoesBackToTheCity()
        {
            using (P9Net net = OnTheHookMap())
            {
                try
                {
                    net.Role.Ingot = 100;
                    GameServer.ItemService.SendIngot(net.Session);
                    ReliveDialog dialog = Die(net);
                    Assert.True(P9Net.Pump(() => MainPlayer.Instance.amount == 100));
                    dialog.OnHandleFirstButton();
                    Assert.True(P9Net.Pump(() => P9Net.Toast() == "元宝不足"));
                    Assert.True(MainPlayer.Instance.StateDead);
                    dialog.OnHandleSecondButton();
                    Assert.True(P9Net.Pump(() => !MainPlayer.Instance.StateDead && World.currentMapRefid == 1));
                    Assert.Equal(100, net.Role.Ingot);
                }
                finally
                {
                    MainPlayer.Instance.State = 0;
                }
            }
        }
    }
}
