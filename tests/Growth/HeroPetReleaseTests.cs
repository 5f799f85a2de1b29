/*
 * Gives the role two pets, opens the pet info view and turns it to the second page, then releases
 * that pet. The view must fall back to page 1 of 1, showing the first pet, and its out-and-recall
 * button must still work. Releasing the last pet is then refused. All windows are closed in
 * finally, so the next test starts with none open.
 */
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 放生最后一页的宠物: 开着的信息页翻回第一页 (原来停在放生了的宠物上, 翻页按钮都藏了, 出战按钮空引用);
    // 剩下的一只不能放生 (HAS_ONLY_ONE_TOY): 替身服务器拒绝, 宠物还在
    [Collection("GameServer")]
    public class HeroPetReleaseTests
    {
        [Fact]
        public void ReleasingTheLastPagesPet_TheInfoPageGoesBackToTheFirst()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                try
                {
                    net.Role.Toys.Add(new[] { 1, 1, 0 });           // 小白龙、火麒麟
                    net.Role.Toys.Add(new[] { 2, 1, 0 });
                    lock (net.Server.Lock)
                        net.Server.OnEnteredWorld(net.Session);
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.DisplayToysCount == 2));
                    // Has to run before the info view opens, because the view uses the pet models.
                    Tests.Dungeons.WorldServer.StartUp();                   // 宠物模型的配置
                    ToyUI.OpenInfoView();
                    Assert.True(ServerLink.Pump(() => ToyUI.Instance_ != null));
                    ToyInfoView info = ToyUI.Instance_.infoView;
                    info.SendMessage("OnHandleRight");
                    Assert.Equal("2/2", info.PageLabel.text);

                    // Releases whichever pet the view is showing, which here is the second one.
                    MainPlayer.Instance.ToyDestroy(ToyUI.Instance_.CurrentToy.index);
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.DisplayToysCount == 1));
                    Assert.Equal("1/1", info.PageLabel.text);
                    Assert.Equal("小白龙", info.NameInput.text);
                    info.SendMessage("OnHandleOperate");                 // 出战, 再召回
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.CurrentToy != null));
                    info.SendMessage("OnHandleOperate");
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.CurrentToy == null));
                    MainPlayer.Instance.ToyDestroy(ToyUI.Instance_.CurrentToy.index);
                    // The only remaining pet cannot be released: the server keeps it and the
                    // client count stays at 1.
                    Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "宠物仅有1只时不可放生"));
                    Assert.NotNull(net.Role.Toys[0]);
                    Assert.Equal(1, MainPlayer.Instance.DisplayToysCount);
                }
                finally
                {
                    WindowControl.CloseAll();
                }
            }
        }
    }
}
