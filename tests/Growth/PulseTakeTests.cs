/*
 * Checks that the take page's three buttons do nothing until a medicine is picked. The window is
 * opened as in PulseButtonTests, but no medicine cell is clicked, so the selected index stays
 * unset.
 */
using System.Reflection;
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 灵脉的服药页: 还没选灵药 (CurrentSelectItemIndex 是 -1) 时按服用、一键服用、回炉, 视图自己的检查挡下, 什么都不发
    [Collection("GameServer")]
    public class PulseTakeTests
    {
        [Fact]
        public void TakeButtons_WithNoMedicinePicked_SendNothing()
        {
            using (ServerLink net = PulseButtonTests.Start())
            {
                GameServer.ItemService.GiveItem(net.Session, 20201, 2);
                MainPlayer.Instance.SetGuideFlag(146, true);
                SpiritualPulseView.OpenView();
                Assert.True(ServerLink.Pump(() => ServerLink.Find<SpiritualPulseView>() != null && MainPlayer.Instance.BagGetAvailableCount(20201) == 2));
                SpiritualPulseView view = ServerLink.Find<SpiritualPulseView>();
                view.SendMessage("OnHandleTakeView");
                // The non-public handlers are invoked directly by reflection. After 20 pump
                // rounds, the pill count of 0, the unchanged server stack of 2 and the absence of
                // any message box show that no request and no confirm dialog came from any press.
                foreach (string press in new[] { "OnHandleTake", "OnHandleQuickTake", "OnHandleChangeBack" })
                    typeof(SpiritualPulseView).GetMethod(press, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, null);
                ServerLink.Pump(() => false, 20);
                Assert.Equal(0, MainPlayer.Instance.SpiritualCount());
                Assert.Equal(2, net.Role.Bag.Find(it => it[1] == 20201)[2]);
                Assert.Null(ServerLink.Find<CommonMsgBoxUI>());
            }
        }
    }
}
