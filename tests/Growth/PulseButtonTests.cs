/*
 * Drives the spiritual pulse window and the MainPlayer pulse calls against the game server, and
 * checks both the client state and the server-side role after each step. Start gives a fresh role
 * with an empty 60-slot client bag. It loads the pulse config from the same data file the server
 * reads, then waits for the server's pulse data (ext data 2) before it returns. The three tests
 * cover eating and refunding pills, melting a stack, washing quality and batch refining. Each test
 * wraps the link in using, so the link is disposed even when an assert fails.
 */
using System.IO;
using Tests.Social;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Growth
{
    // 灵脉窗口的按钮 (data/gameconfig/spiritual_pulse.json): 服药 (一颗、一键整堆) 到本层的丹药上限并加丹药的效果, 归元、回炉按品质的回炉表
    // 返还物品和银两; 洗髓花本品质的元宝升一档品质; 一键炼丹炼到物品或银两不够
    [Collection("GameServer")]
    public class PulseButtonTests
    {
        /// <summary>
        /// The static constructor runs once for the class, so the window prefab and its money label
        /// sub-path are registered before any test opens the view.
        /// </summary>
        static PulseButtonTests()
        {
            EngineLoop.RegisterPrefabScript("SpiritualPulseUI", "SpiritualPulseView");
            EngineLoop.RegisterPrefabScript("SpiritualPulseUI/LevelUpMoneyLabel", "@LevelUpMoney/LevelUpMoneyLabel");
        }

        /// <summary>
        /// Shared with PulseTakeTests. The order matters: the bag must be reset and the config
        /// loaded before the ext data request, so the view and the server agree from the first
        /// message.
        /// </summary>
        internal static ServerLink Start()
        {
            ServerLink net = GrowthRole.Start();
            System.Array.Clear(MainPlayer.Instance.Bag, 0, MainPlayer.Instance.Bag.Length);     // 客户端的背包同新角色的 (空的)
            MainPlayer.Instance.bagSize = 60;
            string json = File.ReadAllText(GameServer.Server.FindDataFile("gameconfig/spiritual_pulse.json"));
            // The client config is parsed from the server's own data file, so the per-layer limit
            // the label shows (5) matches the limit the server enforces.
            Global.config.spiritual_pulse = (SpiritualPulseConfig)LitJson.JsonMapper.ToObject(typeof(SpiritualPulseConfig), json);
            bool got = false;
            MainPlayer.Instance.HasUpdatePlayerExtData.Remove(2);      // 灵脉数据向这个服务器要 (别的测试升过的等级不算)
            MainPlayer.Instance.TryGetExtData(2, () => got = true);
            // Pump processes messages until the condition holds and returns false if it never does
            // within its limit, so a missing reply fails the assert.
            Assert.True(ServerLink.Pump(() => got && MainPlayer.Instance.spiritual_level == 1));
            return net;
        }

        [Fact]
        public void TakeView_OneKeyTakesTheStack_GuiYuanGivesItBack()
        {
            using (ServerLink net = Start())
            {
                GameServer.ItemService.GiveItem(net.Session, 20201, 3);
                MainPlayer.Instance.SetGuideFlag(146, true);            // 新角色的灵脉功能开着
                SpiritualPulseView.OpenView();
                // The view and the bag count are awaited together because opening the view and the
                // GiveItem reply arrive separately.
                Assert.True(ServerLink.Pump(() => ServerLink.Find<SpiritualPulseView>() != null && MainPlayer.Instance.BagGetAvailableCount(20201) == 3));
                SpiritualPulseView view = ServerLink.Find<SpiritualPulseView>();
                // Switches to the take page and picks the first medicine cell before the one-key
                // take; without a pick the view sends nothing (see PulseTakeTests).
                view.SendMessage("OnHandleTakeView");
                view.TakeItem[0].SendMessage("OnClick");
                view.SendMessage("OnHandleQuickTake");
                // Three pills against a limit of 5, so the whole stack is eaten and the server bag
                // keeps no entry for it.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.SpiritualCount() == 3));
                Assert.Equal("已服用：3/5", view.TakeCountLabel.text);
                // 150 is three pills at 50 each.
                Assert.Equal(150, MainPlayer.Instance.spiritual_add_property.max_hp);    // 聚灵丹: 生命 +50
                Assert.DoesNotContain(net.Role.Bag, it => it[1] == 20201);

                // Money is read just before the refund, so only the refund is checked: 3 pills ×
                // 100 = 300, and one recycled item per pill gives 3.
                int money = net.Role.Money;
                MainPlayer.Instance.SpiritualGuiYuan();
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.SpiritualCount() == 0));
                Assert.Equal(3, net.Role.Bag.Find(it => it[1] == 20002)[2]);        // 品质 2: 精铁 x1 和 100 银两一颗
                Assert.Equal(money + 300, net.Role.Money);
                // The refund also takes the added property back to 0.
                Assert.Equal(0, MainPlayer.Instance.spiritual_add_property.max_hp);
            }
        }

        [Fact]
        public void Eating_StopsAtTheLayersCount_HuiLuTurnsTheStackIntoTheRecycle_GuiYuanWithNoneIsRefused()
        {
            using (ServerLink net = Start())
            {
                MainPlayer.Instance.SpiritualGuiYuan();                 // 没服过药: 服务器不返还
                // Seven pills against a per-layer limit of 5, so eating must stop short of the
                // stack.
                GameServer.ItemService.GiveItem(net.Session, 20201, 7);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.BagGetAvailableCount(20201) == 7));
                // Server bag entries are arrays of slot, item id and count. The eat, quick-eat and
                // melt calls take the slot.
                int slot = net.Role.Bag.Find(it => it[1] == 20201)[0];
                MainPlayer.Instance.SpiritualEat(slot);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.SpiritualCount() == 1));
                MainPlayer.Instance.SpiritualQuickEat(slot);            // 一层最多 5 颗: 只吃下 4 颗
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.SpiritualCount() == 5));
                // A sixth pill is refused with the count toast, and the stack stays at 7 − 5 = 2.
                MainPlayer.Instance.SpiritualEat(slot);
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "已服用：5/5"));
                Assert.Equal(2, net.Role.Bag.Find(it => it[0] == slot)[2]);
                // No recycled item exists yet, which also shows that the refund requested with
                // nothing eaten gave nothing back.
                Assert.DoesNotContain(net.Role.Bag, it => it[1] == 20002);

                int money = net.Role.Money;
                MainPlayer.Instance.SpiritualHuiLu(slot);               // 剩下的两颗回炉
                // Two pills × (1 item + 100 money) gives 2 items and 200 money.
                Assert.True(ServerLink.Pump(() => !net.Role.Bag.Exists(it => it[0] == slot && it[1] == 20201)));
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.BagGetAvailableCount(20002) == 2));
                Assert.Equal(money + 200, net.Role.Money);
            }
        }

        [Fact]
        public void Washing_SpendsTheQualitysYuanbao_RefusedAtTheTop_OneKeyRefineMakesWhatTheBagAllows()
        {
            using (ServerLink net = Start())
            {
                // 300 yuanbao covers one wash to quality 2, which costs 50 here (300 → 250).
                net.Role.Ingot = 300;
                MainPlayer.Instance.SpiritualWashing();
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.spiritual_washing_id == 2));
                Assert.Equal(250, net.Role.Ingot);
                MainPlayer.Instance.SpiritualWashing();                 // 品质 2 已是最高
                // A condition that never holds just lets 20 rounds of messages pass, so a refused
                // request has had time to answer before the asserts.
                ServerLink.Pump(() => false, 20);
                Assert.Equal(250, net.Role.Ingot);

                // 1200 money and 7 items: each pill takes 2 items and 500 money, so money stops it
                // at 2 pills, leaving 1200 − 1000 = 200 money and 7 − 4 = 3 items.
                net.Role.Money = 1200;
                GameServer.ItemService.GiveItem(net.Session, 20002, 7);
                MainPlayer.Instance.SpiritualQuickPrecious(0);          // 聚灵丹: 精铁 x2 + 500 银两, 银两只够两颗
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.BagGetAvailableCount(20201) == 2));
                Assert.Equal(200, net.Role.Money);
                Assert.Equal(3, net.Role.Bag.Find(it => it[1] == 20002)[2]);
            }
        }
    }
}
