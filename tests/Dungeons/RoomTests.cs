/*
 * Elite dungeon team room tests for map 301. Open loads the maps, requests the room list and waits
 * until the second team of the first room shows 吕布. The first test joins that team and checks the
 * member rows, then leaves; the second creates a team, lets a ping bring in 小乔 and kicks her as
 * leader.
 */
using Xunit;

namespace Tests.Dungeons
{
    // 精英副本组队房间：替身服务器保存的队伍显示在组队窗口的房间行里，加入一个队伍后窗口显示它的队员
    public class RoomTests
    {
        static TeamView Open()
        {
            WorldServer.LoadMaps();
            TeamView.RequestList(301);
            // Waits on one filled name, so the room rows are loaded before the test reads them.
            Assert.True(WorldServer.Pump(() => TeamView.Instance != null && TeamView.Instance.Rooms[0].teamTwo.Name.text == "吕布"));
            return TeamView.Instance;
        }

        [Fact]
        public void JoiningATeamShowsItsMembers()
        {
            using (new WorldServer())
            {
                TeamView ui = Open();
                Assert.Equal("关羽", ui.Rooms[0].teamOne.Name.text);
                Assert.Equal("3/3", ui.Rooms[0].teamOne.MemberCount.text);
                // Only two teams are saved for this room, so the third slot is hidden.
                Assert.False(ui.Rooms[0].teamThree.gameObject.activeSelf);

                // 满员的队伍进不去；吕布队有空位，主角成为第二名队员，不是队长，没有踢人按钮
                ui.Rooms[0].teamOne.SendMessage("OnPress", false);
                // The full team's press changes nothing; this press joins 吕布's team.
                ui.Rooms[0].teamTwo.SendMessage("OnPress", false);
                Assert.True(WorldServer.Pump(() => ui.Members[1].Name.text == "赵云"));
                Assert.Equal("吕布", ui.Members[0].Name.text);
                Assert.False(ui.Members[1].ButtonClose.gameObject.activeSelf);
                // Closing the window leaves the team.
                ui.OnClose();
                Assert.True(WorldServer.Pump(() => !EliteDungeonData.IsSelfInTeam()));
            }
        }

        // 自己建的队伍：主角是队长；没有队伍的小乔在下一次 ping 时加入，队长能踢她
        [Fact]
        public void TheLeaderKicksTheRoleThatJoined()
        {
            using (new WorldServer())
            {
                TeamView ui = Open();
                // Creating a team makes the role its leader.
                ui.HandleCreate();
                Assert.True(WorldServer.Pump(() => EliteDungeonData.IsSelfLeader()));
                using (MsgPacket.PingServer ping = new MsgPacket.PingServer())
                    ping.Send();
                // The joined member's name and info view both show.
                Assert.True(WorldServer.Pump(() => ui.Members[1].Name.text == "小乔" && ui.Members[1].InfoView.activeSelf));
                Assert.True(ui.Members[1].ButtonClose.gameObject.activeSelf);
                ui.Members[1].onHandleKickOut();
                Assert.True(WorldServer.Pump(() => !ui.Members[1].InfoView.activeSelf));
                // Only the leader is left after the kick.
                Assert.Equal(1, EliteDungeonData.GetMemberCount());
            }
        }
    }
}
