/*
 * Drives the client's soul features against an in-process game server. Start seeds the server role
 * with soul entries, passes them through a DBPlayer message into MainPlayer and empties the client
 * bag. The tests then press the HUD button or call MainPlayer's send methods, and pump the link
 * until client and server agree. Ping forces one ping exchange, so server timing moves forward one
 * ping at a time. The turn test resets MainPlayer.State and destroys the HUD in finally, so later
 * tests in the shared GameServer collection start in normal mode.
 */
using System;
using Tests.Social;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Growth
{
    // 战魂: 主界面的战魂按钮 (SoulControlUI) 附体: 主战魂的外观和魂体状态, Soul.txt 的 turn_time 过后 (替身按客户端的 ping 计) 变回;
    // 冷却中再按客户端提示; 获得要 ObtainNeed 的物品, 设为主战魂同 0 号交换, 封灵给 SealProduce, 穿着装备的不能封灵
    [Collection("GameServer")]
    public class SoulTurnTests
    {
        /// <summary>
        /// Registers the script for the SoulControlUI prefab path once per class load, so an
        /// instantiated SoulHud carries the SoulControlUI component that the turn test looks up.
        /// </summary>
        static SoulTurnTests()
        {
            EngineLoop.RegisterPrefabScript("SoulHud/SoulControlUI", "SoulControlUI");
        }

        // 客户端的战魂同服务器的角色 (进入世界时的主角数据)
        internal static ServerLink Start(params int[] souls)
        {
            ServerLink net = GrowthRole.Start();
            // The soul table is loaded before any soul is added, so refids such as 1 and 3 resolve
            // on both sides.
            Global.soul_mgr.ReloadDataFromMem(GrowthRole.Data("resource/Soul.txt"), 1, false);
            foreach (int refid in souls)
                net.Role.Souls.Add(new[] { refid, 1, -1 });
            // The server role is written into a native DBPlayer message and read back by the
            // client. The handle is freed as soon as the client has read it.
            IntPtr player = Proto.DBPlayer.Create();
            GameServer.SoulService.WritePlayer(net.Role, player);
            MainPlayer.Instance.SoulReadAll(Proto.DBPlayer.get_soul(player));
            Proto.DBPlayer.Free(player);
            // Clearing the client bag and fixing its size at 60 keeps items from earlier tests out
            // of the item assertions.
            Array.Clear(MainPlayer.Instance.Bag, 0, MainPlayer.Instance.Bag.Length);
            MainPlayer.Instance.bagSize = 60;
            return net;
        }

        internal static void Ping(ServerLink net)
        {
            // Remembers the session's ping count, then backdates last_send_ping by 10 seconds so
            // the client sends a ping at once. The assert fails if the server never records a new
            // one.
            int pings = net.Session.Pings;
            NetworkManager.last_send_ping = Time.time - 10f;
            Assert.True(ServerLink.Pump(() => net.Session.Pings > pings));
        }

        [Fact]
        public void SoulButton_TurnsIntoTheMainSoul_ForItsTime_APressInTheCoolDownIsRefused()
        {
            using (ServerLink net = Start(1))
            {
                GameObject hud = null;
                try
                {
                    MainPlayer.Instance.SetGuideFlag(104, true);
                    hud = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("SoulHud"));
                    SoulControlUI button = hud.transform.Find("SoulControlUI").GetComponent<SoulControlUI>();
                    Assert.True(button.gameObject.activeSelf);
                    button.SendMessage("OnClick");
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsSoulMode() && MainPlayer.Instance.Apprid == 10002));     // 青龙的 ApprId
                    // The cooldown is already running once soul mode takes effect, which the
                    // refused second press relies on.
                    Assert.True(MainPlayer.Instance.CDGetSoul().remain > 0);

                    // Equal send counts before and after the second press prove it was refused on
                    // the client and no request reached the server.
                    uint sent = NetworkManager.GetSendCount();
                    button.SendMessage("OnClick");
                    Assert.Equal("青龙附体冷却中", ServerLink.Toast());
                    Assert.Equal(sent, NetworkManager.GetSendCount());

                    Ping(net);                                      // turn_time 5 秒: 确定过了 5 秒的 ping (第二个) 变回
                    Assert.True(MainPlayer.Instance.IsSoulMode());
                    Ping(net);
                    Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.IsSoulMode() && MainPlayer.Instance.Apprid == 10001));
                }
                finally
                {
                    // State is reset to 0 and the HUD destroyed even when an assert fails, because
                    // the client singleton is shared with other tests.
                    MainPlayer.Instance.State = 0;
                    UnityEngine.Object.Destroy(hud);
                }
            }
        }

        [Fact]
        public void Obtain_TakesTheItems_Rise_MakesItMain_Seal_GivesItsProduce_NotWithEquipment()
        {
            using (ServerLink net = Start(1))
            {
                MainPlayer.Instance.ObtainSoul(3);                  // 朱雀要 3 个强化石
                // A predicate that is never true just runs 20 rounds, giving the server time to
                // refuse; the role must still own only its first soul.
                ServerLink.Pump(() => false, 20);
                Assert.Single(net.Role.Souls);
                // Gives exactly the three items needed, so the successful obtain must leave the
                // server bag empty.
                GameServer.ItemService.GiveItem(net.Session, 20001, 3);
                MainPlayer.Instance.ObtainSoul(3);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetSoul(1) != null && MainPlayer.Instance.GetSoul(1).RefId == 3));
                Assert.Empty(net.Role.Bag);

                // Rising slot 1 makes refid 3 the main soul. The server swaps it with slot 0, so
                // the old main soul, refid 1, now sits in slot 1.
                MainPlayer.Instance.SendRiseSoul(1);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.MainSoul.RefId == 3));
                Assert.Equal(1, net.Role.Souls[1][0]);

                GameServer.SoulEquipService.Give(net.Role);         // 兵书穿在两个战魂身上: 服务器不封灵
                MainPlayer.Instance.SendSealSoul(0);
                ServerLink.Pump(() => false, 20);
                Assert.Equal(2, net.Role.Souls.Count);
                // Clearing this equipment entry on the slot 0 soul lets the next seal go through.
                GameServer.SoulEquipService.Equips(net.Role.Souls[0])[2] = null;

                MainPlayer.Instance.SendSealSoul(0);                // 朱雀 1 级: 强化石 x1, 青龙挪到 0 号
                // Sealing slot 0 removes refid 3, so refid 1 moves into slot 0 and becomes main
                // again, and slot 1 is empty.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetSoul(1) == null && MainPlayer.Instance.MainSoul.RefId == 1));
                // In a bag entry, element 1 is the refid and element 2 the count. One 20001 item
                // is the seal produce.
                Assert.Equal(1, net.Role.Bag.Find(it => it[1] == 20001)[2]);
            }
        }
    }
}
