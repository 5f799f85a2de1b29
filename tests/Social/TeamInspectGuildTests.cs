/*
 * Inspects two roles in turn through QueryPlayer, waiting on the name the reply sets. After each
 * reply it reads the guild line on the LookPlayerProperty page. Inspecting a guildless role after
 * one with a guild checks that the page shows none rather than the earlier guild.
 */
using Tests.Growth;
using Xunit;

namespace Tests.Social
{
    // 查看其他玩家: 回答带着他的帮会 (没有帮会是空的), 查看属性页显示它; 看过有帮会的人再看没有帮会的, 不留着前一个人的帮会
    [Collection("GameServer")]
    public class TeamInspectGuildTests
    {
        [Fact]
        public void TheInspectPageShowsTheGuildOfTheRoleInspected()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                QueryPlayer.GetInstance().name_ = null;                         // 别的测试查看过的人不算
                QueryPlayer.SendQuery(50002);                                   // 吕布: 虎牢关的帮主 (online.txt)
                Assert.True(ServerLink.Pump(() => QueryPlayer.GetInstance().name_ == "吕布"));
                LookPlayerProperty page = ServerLink.Find<LookPlayerProperty>();
                Assert.Equal("帮会：虎牢关", page.MPGroupName.text);
                QueryPlayer.SendQuery(50003);                                   // 小乔: 没有帮会
                Assert.True(ServerLink.Pump(() => QueryPlayer.GetInstance().name_ == "小乔"));
                // The page is looked up again, so the label comes from whatever page object is
                // current after the second reply.
                Assert.Equal("帮会：无", ServerLink.Find<LookPlayerProperty>().MPGroupName.text);
            }
        }
    }
}
