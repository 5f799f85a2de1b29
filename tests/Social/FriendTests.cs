/*
 * Works the friends page of the social panel. Open clears the player's friend and black lists and
 * opens the panel, and Add types a name and invokes OnAddFriend. Server replies are pumped until
 * MainPlayer's lists change, and the results are checked in those lists and in the grid rows. The
 * last test checks that the server refuses a month-card gift, by its toast.
 */
using Xunit;

namespace Tests.Social
{
    // 社交面板的好友页: 按名字加好友 (先查找, 再加), 替身服务器的回答进好友列表和列表行; 查无此人, 拉黑把好友移进黑名单, 删除
    [Collection("GameServer")]
    public class FriendTests
    {
        static FriendsUI Open()
        {
            // Clearing both lists first makes the counts and row "0" below independent of earlier
            // tests.
            MainPlayer.Instance.Friends.Clear();
            MainPlayer.Instance.Blacks.Clear();
            InterActive.OpenInterActive();
            return ServerLink.Find<FriendsUI>();
        }

        static void Add(FriendsUI friends, string name)
        {
            friends.findInput.text = name;
            friends.SendMessage("OnAddFriend");
        }

        [Fact]
        public void AddFriendByName_ShowsItsRow()
        {
            using (new ServerLink())
            {
                FriendsUI friends = Open();
                Add(friends, "貂蝉");
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Friends.ContainsKey(50001)));
                // Rows are named by index, so "0" is the first row; its label joins the name and
                // level as name, two spaces, Lv.N.
                UIFriendListItem row = friends.grid.transform.Find("0").GetComponent<UIFriendListItem>();
                Assert.Equal("貂蝉  Lv.30", row.playerNameLabel_.text);
            }
        }

        [Fact]
        public void UnknownNameRefused_BlacklistMovesFriend_DeleteRemoves()
        {
            using (ServerLink net = new ServerLink())
            {
                FriendsUI friends = Open();
                Add(friends, "无名氏");
                Add(friends, "吕布");
                Add(friends, "小乔");
                // Three names are sent and only two become friends; the unknown name is the one
                // refused.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Friends.Count == 2));
                Assert.DoesNotContain(MainPlayer.Instance.Friends.Values, m => m.YourName == "无名氏");

                // Adding by name with sn 0 and the Black bit moves that player: the sn appears in
                // Blacks and leaves Friends.
                MainPlayer.Instance.SendAddRelationMsg(0, "吕布", (int)ClientRelationMem.RSBits.Black);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Blacks.ContainsKey(50002)));
                Assert.False(MainPlayer.Instance.Friends.ContainsKey(50002));

                // Removing the last friend by sn with the Firend bit leaves the friend list empty.
                MainPlayer.Instance.SendRemoveRelationMsg(50003, (int)ClientRelationMem.RSBits.Firend);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Friends.Count == 0));
            }
        }

        // 赠送月卡是付费的东西: 月卡积分来自充值, 替身服务器的充值总额是 0, 拒绝
        [Fact]
        public void MonthCardGift_Unpaid_Refused()
        {
            using (new ServerLink())
            {
                // The gift to sn 50001 is answered only by a refusal toast.
                ActivityData.Instance.MonthCardPresented(50001);
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "财富值不足"));
            }
        }
    }
}
