using GameServer;
using Tests.P8;
using Tests.P9;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.P28
{
    // 背包的锁定格点了两次, 第一次的回答还没到: 客户端还以为元宝够, 发了第二个请求; 替身服务器拒绝,
    // 告诉客户端元宝不足 (DUNGONE_AMOUNT_NOT_ENOUGH: 客户端问要不要充值), 只买了一次
    [Collection("P9")]
    public class TradeBagCellTests
    {
        [Fact]
        public void ASecondBuyBeforeTheAnswer_IsToldTheYuanbaoIsShort()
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
                    WindowControl.CloseAll();

                    Assert.Equal(ErrorCodes.NONE, MainPlayer.Instance.QuickBuyGrids(BagType.BAG));
                    Assert.Equal(ErrorCodes.NONE, MainPlayer.Instance.QuickBuyGrids(BagType.BAG));
                    Assert.True(P9Net.Pump(() => UnityEngine.Object.FindObjectOfType<CommonMsgBoxUI>() is CommonMsgBoxUI box && box.gameObject.activeInHierarchy
                        && box.Content.text == ErrorCodes.GetText(ErrorCodes.RECHARGE_ASK_RECHARGE)));
                    Assert.Equal(56, MainPlayer.Instance.bagSize);
                    Assert.Equal(50, net.Role.Ingot);
                }
                finally
                {
                    MainPlayer.Instance.bagSize = size;
                    WindowControl.CloseAll();
                }
            }
        }
    }
}
