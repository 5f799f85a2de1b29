/*
 * Opens the title page on a fresh role. Activating the unowned title must send nothing, while the
 * owned title is worn on both client and server. The property page must then show the worn title's
 * name.
 */
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 称号页: 称号表每个一条, 没有的灰显; 选中有的称号就佩戴 (服务器回 PROP_TITLE 和加了称号生命的上限), 没有的不发
    [Collection("GameServer")]
    public class TitleTests
    {
        [Fact]
        public void TitlePage_WearsAnOwnedTitle_GreysTheOthers()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                MainPlayerUI.OpenTitleUI();
                PlayerTitleUI ui = ServerLink.Find<PlayerTitleUI>();
                PlayerTitleItem owned = ui.transform.Find("title2").GetComponent<PlayerTitleItem>();
                PlayerTitleItem other = ui.transform.Find("title3").GetComponent<PlayerTitleItem>();
                // Owned and unowned titles are told apart only by label colour here, so equal
                // colours mean the greying failed.
                Assert.NotEqual(owned.LblName.color, other.LblName.color);

                uint sent = NetworkManager.GetSendCount();
                other.OnActivate(true);
                Assert.Equal(sent, NetworkManager.GetSendCount());
                owned.OnActivate(true);
                // The server's reply carries both the title and the raised max HP; waiting for
                // both means the whole reply was applied.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.title == 2 && MainPlayer.Instance.MaxHp == 400));
                Assert.Equal(2, net.Role.Title);
                Assert.Equal(1, InfoPushSystem.GetCanPushTitle());       // 变强推荐: 有而没戴的称号

                MainPlayerUI.OpenPropertyUI();
                Assert.Equal("称号：一方豪杰", ServerLink.Find<MianPlayerProperty>().MPTitle.text);
            }
        }
    }
}
