using GameServer;
using Tests.P8;
using Tests.P9;
using Xunit;

namespace Tests.P25
{
    // 背包的锁定格 (服务器 --bag-size 52): 确认框的“确定”买 quick_buygrids_config 的 4 格, 花角色自己的元宝; 不够时客户端拒绝, 不发请求
    [Collection("P9")]
    public class BagCellTests
    {
        [Fact]
        public void LockedCellsAreBoughtFromTheRolesYuanbao_RefusedWhenShort()
        {
            using (P9Net net = P8Growth.Start())
            {
                int size = MainPlayer.Instance.bagSize;
                try
                {
                    net.Role.BagSize = 52;
                    net.Role.Ingot = 250;
                    DailyAwardService.EnterWorld(net.Session);
                    ItemService.SendIngot(net.Session);
                    Assert.True(P9Net.Pump(() => MainPlayer.Instance.bagSize == 52 && MainPlayer.Instance.amount == 250));

                    Assert.Equal(ErrorCodes.NONE, MainPlayer.Instance.QuickBuyGrids(BagType.BAG));
                    Assert.True(P9Net.Pump(() => MainPlayer.Instance.bagSize == 56 && MainPlayer.Instance.amount == 50));
                    Assert.Equal(56, net.Role.BagSize);

                    Assert.Equal(ErrorCodes.MONEY_NOT_ENOUGH_CANNOT_UNLUCKGRIDS, MainPlayer.Instance.QuickBuyGrids(BagType.BAG));
                    P9Net.Pump(() => false, 20);
                    Assert.Equal(56, net.Role.BagSize);
                    Assert.Equal(50, net.Role.Ingot);
                }
                finally
                {
                    MainPlayer.Instance.bagSize = size;
                }
            }
        }
    }
}
