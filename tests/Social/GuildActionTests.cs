/*
 * Drives the guild window's actions against guild state held by the server. Open hides the create
 * window, asks for the guild list and shows the list page. CreateWithMember creates a guild and
 * accepts its one pending applicant. Actions go either through window handlers by SendMessage or
 * through MainPlayer calls, and each result is awaited with ServerLink.Pump on MainPlayer fields
 * or on the last toast. The static constructor maps prefab names to their scripts so the windows
 * opened here get their components.
 */
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Social
{
    // 帮会窗口的其他按钮: 加入列表里的帮会 (一直在线的帮主收下), 退出 (回到列表), 帮主的升级、福利、公告、捐献、任命、踢人;
    // 替身服务器保存帮会的状态
    [Collection("GameServer")]
    public class GuildActionTests
    {
        static GuildActionTests()
        {
            // A static constructor runs before the class is first used, so these mappings exist
            // before any test opens these windows.
            EngineLoop.RegisterPrefabScript("GroupOprateMember", "GroupOperateMemberView");
            EngineLoop.RegisterPrefabScript("GroupContribute", "GroupContribution");
            EngineLoop.RegisterPrefabScript("CommonMsgBox", "CommonMsgBoxUI");
        }

        // 没有帮会时帮会窗口要来帮会列表 (凤仪阁, 虎牢关), 显示列表页
        static GroupView Open(ServerLink net)
        {
            // The window returned by OpenCreate is hidden at once; only the list page is used
            // afterwards.
            GuildTests.OpenCreate(net).gameObject.SetActive(false);
            // Clearing the member list drops guild data left by earlier tests.
            MainPlayer.Instance.groupMembersInfo.Clear();
            MainPlayer.Instance.RequestGroupList(0);
            // The server lists two guilds, so a count of 2 means the reply has arrived.
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.groupsInfo.Count == 2));
            GroupView.OpenGroupListView();
            return GroupView.Instance;
        }

        // 新建帮会 龙骧营, 收下申请的小乔
        static void CreateWithMember()
        {
            MainPlayer.Instance.CreateGroup("龙骧营", "");
            // Creating the guild yields one pending request, which is then accepted by sn.
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GroupRequestListCount == 1));
            MainPlayer.Instance.HandleGroupReuqest(50003, true);
            // Two members after accepting: the creator and the applicant.
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetGroupMemberCount() == 2));
        }

        static void Press(string window, string button)
        {
            // Finds a window by its object name and invokes the handler named by button.
            UnityEngine.GameObject.Find(window).SendMessage(button);
        }

        [Fact]
        public void JoinListedGuild_ItsLeaderTakesTheRoleIn_ASecondJoinRefused()
        {
            using (ServerLink net = new ServerLink())
            {
                GroupView view = Open(net);
                // Index 1 is the second listed guild, and its sn is kept in the static
                // SelectGroupSn, which is reused for the second join below.
                GroupView.SelectGroupSn = MainPlayer.Instance.groupsInfo[1].Sn;
                view.SendMessage("OnHandleJoinGroup");
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GroupName == "虎牢关" && MainPlayer.Instance.GetGroupMemberCount() == 2));
                // After joining, the listed guild's leader, sn 50002, is in the member list.
                Assert.Equal("吕布", MainPlayer.Instance.GetGroupMemberBySn(50002).Name);

                // A second join while already a member must be refused by the server.
                MainPlayer.Instance.JoinGroup(GroupView.SelectGroupSn);
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "你已经加入了帮会，操作失败"));
            }
        }

        [Fact]
        public void LeaderWithMembersRefused_HandsOn_ThenLeavesBackToTheList()
        {
            using (ServerLink net = new ServerLink())
            {
                GroupView view = Open(net);
                CreateWithMember();
                MainPlayer.Instance.ExitGroup();
                // Leaving as leader while another member is present is refused first.
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "帮主无法退出帮会"));

                GroupView.SelectMemberSn = 50003;
                GroupOperateMemberView.OpenGroupOperateMemberView();
                Press("GroupOprateMember", "OnAppointLeader");
                // After the appointment, the chosen member's Post is 3 and the player's is 0.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetGroupMemberBySn(50003).Post == 3 && MainPlayer.Instance.GetGroupMemberBySn(MainPlayer.Instance.Sn).Post == 0));

                view.SendMessage("OnHandleExit");
                // Confirms the exit dialog by clicking its first button.
                UnityEngine.GameObject.Find("CommonMsgBox").transform.Find("FirstBtn").gameObject.SendMessage("OnClick");
                // After exiting there are no members, the list page shows, and the list has three
                // guilds, including the one created here, now led by the member who took over.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetGroupMemberCount() == 0 && view.GroupListView.activeSelf && MainPlayer.Instance.groupsInfo.Count == 3));
                Assert.Equal("小乔", MainPlayer.Instance.groupsInfo.Find(g => g.Name == "龙骧营").LeaderName);
            }
        }

        // 捐献进帮会资金, 够了 groupConfig 的升级资金才升级, 最高一级再升被拒
        [Fact]
        public void ContributionsFundTheLevelUp_TopLevelRefused()
        {
            using (ServerLink net = new ServerLink())
            {
                // With 3000 money, 2000 is contributed and 1000 is left to check the deduction.
                net.Role.Money = 3000;
                Open(net);
                CreateWithMember();
                MainPlayer.Instance.UpgradeGroup();
                // Funds start at 0, so the first upgrade is refused.
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "没有足够的帮会资金"));

                GroupContribution.OpenGroupContribution();
                GroupContribution window = ServerLink.Find<GroupContribution>();
                window.moneyInput.text = "2000";
                window.SendMessage("OnContribute");
                // Contributing 2000 adds 2000 to guild funds and 200, a tenth of it, to the
                // player's contribution.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GroupMoney == 2000 && MainPlayer.Instance.MyGroupContribution == 200));
                Assert.Equal(1000, net.Role.Money);
                MainPlayer.Instance.UpgradeGroup();
                // The upgrade takes the guild from level 1 to 2 and its funds from 2000 to 0.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GroupLevel == 2 && MainPlayer.Instance.GroupMoney == 0));
                MainPlayer.Instance.UpgradeGroup();
                // After reaching level 2, a further upgrade is refused with the top-level toast.
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "帮会已达最高等级"));
            }
        }

        // 福利一天一次; 公告发给成员, 空的被拒; 踢出的成员从成员列表里没了
        [Fact]
        public void WelfareOnceADay_EmptyNoticeRefused_KickedMemberLeaves()
        {
            using (ServerLink net = new ServerLink())
            {
                GroupView view = Open(net);
                CreateWithMember();
                // A new member starts able to take the welfare.
                Assert.True(MainPlayer.Instance.IsReceiveGroupWalfare);
                view.SendMessage("OnHandleWalfare");
                Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.IsReceiveGroupWalfare));
                // A bag entry whose element 1 is 20001 shows the welfare landed in the server-side
                // bag.
                Assert.Contains(net.Role.Bag, it => it[1] == 20001);
                view.SendMessage("OnHandleWalfare");
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "帮会福利今日已领取"));

                MainPlayer.Instance.GroupChangeNoice("每晚八点帮会副本");
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GroupNoice == "每晚八点帮会副本"));
                // A blank notice is refused; waiting for the toast to change from the welfare
                // message gives the refusal time to arrive, and the notice keeps its old text.
                MainPlayer.Instance.GroupChangeNoice(" ");
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() != "帮会福利今日已领取"));
                Assert.Equal("每晚八点帮会副本", MainPlayer.Instance.GroupNoice);

                GroupView.SelectMemberSn = 50003;
                GroupOperateMemberView.OpenGroupOperateMemberView();
                Press("GroupOprateMember", "OnKick");
                // Kicking the member leaves only the player.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetGroupMemberCount() == 1));
            }
        }

        // 排行榜上的角色 (roles.txt) 也找得到: 加好友、查看
        [Fact]
        public void RankedRolesAreFound_ByFriendAddAndInspect()
        {
            using (ServerLink net = new ServerLink())
            {
                MainPlayer.Instance.Friends.Clear();
                // Adding by name with bit value 1 finds a role held only in the ranking data,
                // whose sn 60001 then appears in Friends.
                MainPlayer.Instance.SendAddRelationMsg(0, "关羽", 1);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Friends.ContainsKey(60001)));
                // Querying sn 60002 fills QueryPlayer with that role's name and level.
                QueryPlayer.SendQuery(60002);
                Assert.True(ServerLink.Pump(() => QueryPlayer.GetInstance().name_ == "张飞"));
                Assert.Equal(25, QueryPlayer.GetInstance().level_);
            }
        }
    }
}
