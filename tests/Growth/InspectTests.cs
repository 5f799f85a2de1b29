/*
 * Asks the server about an sn with no role, then about 50002, and checks that the reply fills the
 * client's query record and the property page it opens.
 */
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 查看其他玩家: 服务器回 player_info (MiscProcessor 交给 QueryPlayer), 查看属性页按它显示; 没有的 sn 不回答
    [Collection("GameServer")]
    public class InspectTests
    {
        [Fact]
        public void InspectingAKeptOnlineRole_FillsThePropertyPage()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                // No reply comes for this query, so the wait below can only be met by the second
                // one.
                QueryPlayer.SendQuery(59999);
                QueryPlayer.SendQuery(50002);
                Assert.True(ServerLink.Pump(() => QueryPlayer.GetInstance().name_ == "吕布"));
                Assert.Equal(35, QueryPlayer.GetInstance().level_);

                LookPlayerProperty page = ServerLink.Find<LookPlayerProperty>();     // 回答打开查看属性页
                Assert.Equal("吕布", page.MPname.text);
                Assert.Equal("等级：35", page.MPlevel.text);
            }
        }
    }
}
