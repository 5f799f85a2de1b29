/*
 * Instantiates the main-face team panel from Resources and sends invites by name. It then awaits
 * MainPlayer's team state through ServerLink.Pump and checks the portrait heads. Both tests leave
 * the team and destroy the panel at the end.
 */
using UnityEngine;
using Object = UnityEngine.Object;
using Xunit;

namespace Tests.Social
{
    // 组队: 主界面的邀请发到替身服务器, 一直在线的角色同意, 队友头像显示名字、等级、血量;
    // 队伍满了拒绝, 不是队长不能踢人, 离开后没有队友
    [Collection("GameServer")]
    public class TeamTests
    {
        static MianFaceTeamUI Open()
        {
            // The prefab is instantiated fresh on each call, and the caller destroys it when done.
            return ((GameObject)Object.Instantiate(Resources.Load("MianFaceTeamUI"))).GetComponent<MianFaceTeamUI>();
        }

        static void Invite(MianFaceTeamUI team, string name)
        {
            team.nameInput_.text = name;
            team.SendMessage("OnInvite");
        }

        [Fact]
        public void InvitedRoleAccepts_PortraitShowsIt()
        {
            using (new ServerLink())
            {
                MianFaceTeamUI team = Open();
                Invite(team, "貂蝉");
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetMemberCount() == 1));
                Assert.True(team.heads_[0].gameObject.activeSelf);
                Assert.False(team.heads_[1].gameObject.activeSelf);
                Assert.Equal("貂蝉", team.heads_[0].LabelName.text);
                Assert.Equal("30", team.heads_[0].LabelLevel.text);
                team.SendMessage("OnLeave");
                Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.IsInTeam()));
                Object.Destroy(team.gameObject);
            }
        }

        [Fact]
        public void FullTeamRefused_NonCaptainCannotKick_LeaveEmptiesTeam()
        {
            using (new ServerLink())
            {
                MianFaceTeamUI team = Open();
                Invite(team, "貂蝉");
                Invite(team, "小乔");
                Invite(team, "吕布");
                // Three invites are sent, but the member count settles at 2. A further 20-frame
                // wait confirms the third invite was refused.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetMemberCount() == 2));
                ServerLink.Pump(() => false, 20);
                Assert.False(MainPlayer.Instance.IsTeamMember("吕布"));

                // Captaincy passes to teammate index 0. The object cast picks the SendMessage
                // overload that carries an argument.
                team.SendMessage("OnSetCaptain", (object)0);
                Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.IsTeamCaptain()));
                team.SendMessage("OnKick", 1);
                // After the kick, a fixed 20-frame wait shows the player, no longer captain, could
                // not remove the teammate.
                ServerLink.Pump(() => false, 20);
                Assert.True(MainPlayer.Instance.IsTeamMember("小乔"));

                team.SendMessage("OnLeave");
                Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.IsInTeam()));
                Assert.False(team.heads_[0].gameObject.activeSelf);
                Object.Destroy(team.gameObject);
            }
        }
    }
}
