/*
 * Checks two social rules over a ServerLink session. First, a friend added while offline is shown
 * as offline once the server reports it. Second, a plain guild member is refused the guild's
 * request list and approvals. Each rule is observed through MainPlayer's state or the toast text
 * returned by ServerLink.Toast.
 */
using Xunit;

namespace Tests.Social
{
    // 社交的规则：不在线时加的好友显示离线 (替身服务器发来他的在线状态)；帮会的入会申请只有帮主、副帮主能看、能批
    public class SocialTests
    {
        // 好友页按名字加关羽 (roles.txt 的角色，不在线)：客户端加上时当他在线，服务器的 PeerOnlineChange 改为离线；
        // 一直在线的貂蝉还是在线
        [Fact]
        public void AFriendAddedWhileOfflineShowsOffline()
        {
            using (new ServerLink())
            {
                MainPlayer.Instance.Friends.Clear();
                InterActive.OpenInterActive();
                FriendsUI friends = ServerLink.Find<FriendsUI>();
                foreach (string name in new[] { "关羽", "貂蝉" })
                {
                    friends.findInput.text = name;
                    friends.SendMessage("OnAddFriend");
                    // The expected friend count is 1 after the first name and 2 after the second,
                    // so each add is awaited before the next is sent.
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Friends.Count == (name == "关羽" ? 1 : 2)));
                }
                // Friends is keyed by role sn. 60001 must turn offline, while 50001 stays online.
                Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.Friends[60001].OnLine));
                Assert.True(MainPlayer.Instance.Friends[50001].OnLine);
                // The row whose object is named "0" is the one whose label is read.
                UIFriendListItem row = friends.grid.transform.Find("0").GetComponent<UIFriendListItem>();
                Assert.Equal(ErrorCodes.GetText(ErrorCodes.RELATION_OFFLINE), row.OnLineLabel_.text);
            }
        }

        // 加入虎牢关 (帮主吕布收下) 的普通成员：要申请列表、批申请，服务器都拒绝 (权限不足)
        [Fact]
        public void APlainMembersApprovalIsRefused()
        {
            using (new ServerLink())
            {
                MainPlayer.Instance.RequestGroupList(0);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.groupsInfo.Exists(g => g.Name == "虎牢关")));
                MainPlayer.Instance.JoinGroup(MainPlayer.Instance.groupsInfo.Find(g => g.Name == "虎牢关").Sn);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GroupName == "虎牢关"));
                Assert.False(GroupMemberType.IsHaveApproval(MainPlayer.Instance.GroupType));

                MainPlayer.Instance.GetGroupRequestList();
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "权限不足"));
                // The toast text is cleared so the second wait needs a new refusal and cannot
                // match the first toast.
                GameMessgeUI.instance_.Gameinfos.Info.text = "";
                MainPlayer.Instance.HandleGroupReuqest(50003, true);
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "权限不足"));

                MainPlayer.Instance.ExitGroup();            // 别的测试从没有帮会开始
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetGroupMemberCount() == 0));
            }
        }
    }
}
