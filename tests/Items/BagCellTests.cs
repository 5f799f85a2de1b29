/*
 * Tests buying locked bag cells with yuanbao. LockedCells shrinks the server bag to 52 cells, sets
 * 250 yuanbao, pushes both to the client and waits until it agrees, closes all windows and runs
 * the test body. Afterwards it restores the client bag size and closes windows again. The tests
 * call QuickBuyGrids directly and compare the client's state with the server role.
 */
using GameServer;
using Tests.Growth;
using Tests.Social;
using Xunit;

namespace Tests.Items
{
    // 背包的锁定格 (服务器 --bag-size 52): 确认框的“确定”买 quick_buygrids_config 的 4 格, 花角色自己的元宝; 不够时客户端拒绝, 不发请求
    [Collection("GameServer")]
    public class BagCellTests
    {
        // 背包 52 格 (4 格锁定), 角色 250 元宝, 客户端知道了
        static void LockedCells(System.Action<ServerLink> body)
        {
            using (ServerLink net = GrowthRole.Start())
            {
                int size = MainPlayer.Instance.bagSize;
                try
                {
                    net.Role.BagSize = 52;
                    net.Role.Ingot = 250;
                    // Entering the world sends the bag size and SendIngot sends the yuanbao; the
                    // pump waits for both, so the body starts from a known state.
                    DailyAwardService.EnterWorld(net.Session);
                    ItemService.SendIngot(net.Session);
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.bagSize == 52 && MainPlayer.Instance.amount == 250));
                    WindowControl.CloseAll();
                    body(net);
                }
                finally
                {
                    MainPlayer.Instance.bagSize = size;
                    WindowControl.CloseAll();
                }
            }
        }

        [Fact]
        public void LockedCellsAreBoughtFromTheRolesYuanbao_RefusedWhenShort()
        {
            LockedCells(net =>
            {
                // One purchase adds 4 cells for 200 yuanbao: 52 becomes 56 and 250 becomes 50.
                Assert.Equal(ErrorCodes.NONE, MainPlayer.Instance.QuickBuyGrids(BagType.BAG));
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.bagSize == 56 && MainPlayer.Instance.amount == 50));
                Assert.Equal(56, net.Role.BagSize);

                // With only 50 left the client refuses locally with the money error. The extra
                // rounds then show the server changed nothing.
                Assert.Equal(ErrorCodes.MONEY_NOT_ENOUGH_CANNOT_UNLUCKGRIDS, MainPlayer.Instance.QuickBuyGrids(BagType.BAG));
                ServerLink.Pump(() => false, 20);
                Assert.Equal(56, net.Role.BagSize);
                Assert.Equal(50, net.Role.Ingot);
            });
        }

        // 锁定格点了两次, 第一次的回答还没到: 客户端还以为元宝够, 发了第二个请求; 替身服务器拒绝, 告诉客户端元宝不足
        // (DUNGONE_AMOUNT_NOT_ENOUGH: 客户端问要不要充值), 只买了一次
        [Fact]
        public void ASecondBuyBeforeTheAnswer_IsToldTheYuanbaoIsShort()
        {
            LockedCells(net =>
            {
                // Both calls return NONE because the client still sees 250 yuanbao when it makes
                // the second one.
                Assert.Equal(ErrorCodes.NONE, MainPlayer.Instance.QuickBuyGrids(BagType.BAG));
                Assert.Equal(ErrorCodes.NONE, MainPlayer.Instance.QuickBuyGrids(BagType.BAG));
                // The server's refusal reaches the player as the recharge question in a visible
                // message box.
                Assert.True(ServerLink.Pump(() => UnityEngine.Object.FindObjectOfType<CommonMsgBoxUI>() is CommonMsgBoxUI box && box.gameObject.activeInHierarchy
                    && box.Content.text == ErrorCodes.GetText(ErrorCodes.RECHARGE_ASK_RECHARGE)));
                // Only the first purchase went through: 56 cells and 50 yuanbao.
                Assert.Equal(56, MainPlayer.Instance.bagSize);
                Assert.Equal(50, net.Role.Ingot);
            });
        }
    }
}
