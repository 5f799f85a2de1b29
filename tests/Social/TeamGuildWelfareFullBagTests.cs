/*
 * Creates a guild, then requests the guild welfare twice over a ServerLink session. The first
 * request is made with a server-side bag of zero slots and the second with 60 slots. It expects a
 * refusal toast with the welfare still claimable, then a claim that lands item 20001 in the server
 * role's bag.
 */
using Xunit;

namespace Tests.Social
{
    // 帮会福利的物品背包放不下: 替身服务器拒绝 (StrDef IB_NOT_ENOUGH_BAGPOS), 今天还能领; 有了空格再领, 物品进背包
    [Collection("GameServer")]
    public class TeamGuildWelfareFullBagTests
    {
        [Fact]
        public void AWelfareTheBagCannotHold_IsRefusedAndStaysToTake()
        {
            using (ServerLink net = new ServerLink())
            {
                MainPlayer.Instance.CreateGroup("龙骧营", "");
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GroupName == "龙骧营"));
                net.Role.BagSize = 0;                                   // 背包没有空格
                MainPlayer.Instance.ReceiveGroupWalfare();
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "背包空间不足"));
                // The welfare flag stays set after the refusal, meaning it can still be claimed.
                Assert.True(MainPlayer.Instance.IsReceiveGroupWalfare);
                net.Role.BagSize = 60;
                MainPlayer.Instance.ReceiveGroupWalfare();
                Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.IsReceiveGroupWalfare));
                // In each server-side bag entry, index 1 holds the item id.
                Assert.Contains(net.Role.Bag, it => it[1] == 20001);
            }
        }
    }
}
