/*
 * Tests wing display for non-default occupations. Start registers skinned-mesh scripts for the tj
 * wing prefabs, loads wing_config, hides the wing and sets the occupation on both client and
 * server. Restore puts the shared main player back to occupation 0, a hidden wing and advance
 * level 1. Worn looks for an active instantiated child named after a wing prefab. Both tests undo
 * their changes in finally, because the main player and login state are shared with other tests.
 */
using System.IO;
using Tests.Social;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Growth
{
    // 月灵、天机的翅膀: 预制体是 wing_N_ + yl/tj (RoleObject.ChangeWing); 显示着时进阶, 服务器发新的翅膀外观, 主角换上新翅膀;
    // 角色记着翅膀状态, 断线重连后进入世界的 PlayerBase 带着它
    [Collection("GameServer")]
    public class WingOccupationTests
    {
        static ServerLink Start(int occupation)
        {
            EngineLoop.RegisterPrefabScript("wing_1_tj", "SkinnedMeshRenderer");   // 同 host/GameTables.cs: 翅膀模型根上的蒙皮
            EngineLoop.RegisterPrefabScript("wing_2_tj", "SkinnedMeshRenderer");
            ServerLink net = GrowthRole.Start();
            string json = File.ReadAllText(GameServer.Server.FindDataFile("gameconfig/wing_config.json"));
            Global.config.wing_config = (WingConfig)LitJson.JsonMapper.ToObject(typeof(WingConfig), json);
            MainPlayer.Instance.IsWingState = false;
            // Client and server must agree on occupation, since the wing prefab suffix follows
            // from it.
            MainPlayer.Instance.Occupation = net.Role.Occupation = occupation;
            return net;
        }

        // 别的测试的主角: 职业 0, 翅膀没显示, 客户端的羽翼阶同服务器的新角色 (1)
        static void Restore()
        {
            MainPlayer.Instance.Occupation = 0;
            MainPlayer.Instance.IsWingState = false;
            MainPlayer.Instance.wing.advanceLevel = 1;
        }

        static bool Worn(RoleObject ro, string wing)
        {
            // Unity names instantiated copies with a (Clone) suffix, so the child is found by
            // prefab name plus that suffix. An inactive child counts as not worn.
            Transform t = ro.GameObject.transform.Find(wing + "(Clone)");
            return t != null && t.gameObject.activeSelf;
        }

        [Fact]
        public void ATianjiShowsItsWing_AnAdvanceWhileShownPutsOnTheNext()
        {
            using (ServerLink net = Start(2))
            {
                int apprid = MainPlayer.Instance.Apprid;
                try
                {
                    Tests.Dungeons.WorldServer.StartUp();       // 主角模型的配置 (res/role/10003.role)
                    // Switching to this occupation's default appearance makes the created model
                    // use that occupation's role config.
                    MainPlayer.Instance.Apprid = MainPlayer.Instance.GetDefaultAppid();
                    RoleObject ro = RoleObject.CreateGameObject(MainPlayer.Instance);
                    // Loading the model takes many frames, so this wait uses a much larger limit
                    // than the usual pump.
                    Assert.True(ServerLink.Pump(() => ro.IsLoadOver, 3000));
                    MainPlayer.Instance.SetGuideFlag(FuncOpenDefine.Func_Wing, true);
                    WingUI.OpenWingUI();
                    Assert.True(ServerLink.Pump(() => ServerLink.Find<WingUI>() != null));
                    WingUI ui = ServerLink.Find<WingUI>();

                    // WingRest toggles the wing. Starting hidden, the first press shows it, and
                    // the label switching to hide confirms this.
                    ui.SendMessage("WingRest");
                    Assert.True(ServerLink.Pump(() => Worn(ro, "wing_1_tj")));
                    Assert.Equal("隐藏翅膀", ui.OnWingLabel.text);

                    GameServer.ItemService.GiveItem(net.Session, 20001, 5);        // 一阶进阶的 5 个强化石
                    MainPlayer.Instance.SendWingAdvanceRequest();
                    // The advance happens while the wing is shown, so the next wing prefab must
                    // appear on the model.
                    Assert.True(ServerLink.Pump(() => Worn(ro, "wing_2_tj")));
                }
                finally
                {
                    if (ServerLink.Find<WingUI>() != null)     // 开着的翅膀窗口: 它的 UpdateModels 会销毁后面测试的主角物体
                        UnityEngine.Object.DestroyImmediate(ServerLink.Find<WingUI>().gameObject);
                    // The main player object and its apprid are put back before Restore, so the
                    // next test starts from the usual player.
                    RoleObject.ResetMainPlayer();
                    MainPlayer.Instance.Apprid = apprid;
                    Restore();
                }
            }
        }

        [Fact]
        public void AShownWingIsShownAgainAfterARelogin()
        {
            using (ServerLink net = Start(1))
            {
                try
                {
                    // Advance level 2 is set directly on the server role; the client's wing apprid
                    // later equals this level.
                    net.Role.WingAdvance = 2;
                    MainPlayer.Instance.SendEquipWing();
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsWingState));
                    // Clearing the client's wing fields by hand means only the relogin data can
                    // set them again.
                    MainPlayer.Instance.IsWingState = false;
                    MainPlayer.Instance.wing_apprid = 0;

                    // Drops the connection at the next ping and reconnects; the entering-world
                    // data must bring back the wing state and apprid 2.
                    Tests.Login.ReconnectTests.DropAtNextPing(net, false);
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsWingState, 3000));
                    Assert.Equal(2, MainPlayer.Instance.wing_apprid);
                }
                finally
                {
                    // The in-game flag is cleared along with the wing fields, so later tests do
                    // not start as if still in the world.
                    GameManager.isInGame = false;
                    Restore();
                }
            }
        }
    }
}
