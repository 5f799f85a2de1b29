/*
 * Enters the city, opens the room list for 301, and creates a room so the role leads it. It then
 * relogs, which makes the client forget the room, and requests the list again. Leadership must
 * return from that answer alone, and closing the view must leave the room.
 */
using Xunit;

namespace Tests.Dungeons
{
    // 精英副本的组队房间: 地图载入完 (World add_done) 客户端忘了所在的房间 (EliteDungeonData.clearData), 替身服务器还留着它;
    // 重新登录后再打开组队窗口, 房间列表的回答带上所在房间的队员: 窗口知道主角是队长, 关闭按钮离开房间
    [Collection("GameServer")]
    public class TeamRoomReloginTests
    {
        [Fact]
        public void AfterARelogin_TheListShowsTheRoomTheRoleLeads_AndItsCloseLeavesIt()
        {
            using (WorldServer server = new WorldServer())
            {
                try
                {
                    WorldServer.LoadMaps();
                    WorldServer.EnterCity(server.Session);
                    // The view instance exists only after the list answer arrives, so the pump
                    // waits for it.
                    TeamView.RequestList(301);
                    Assert.True(WorldServer.Pump(() => TeamView.Instance != null));
                    TeamView.Instance.HandleCreate();
                    Assert.True(WorldServer.Pump(() => EliteDungeonData.IsSelfLeader()));
                    RuleDungeonTests.Relogin(server);
                    TeamView.RequestList(301);
                    // After the relogin the client knows nothing of the room until this list
                    // answer comes back.
                    Assert.True(WorldServer.Pump(() => EliteDungeonData.IsSelfLeader() && TeamView.Instance != null, 1000));
                    TeamView.Instance.OnClose();
                    // OnClose leaves the room, so the role is in no team afterwards.
                    Assert.True(WorldServer.Pump(() => !EliteDungeonData.IsSelfInTeam()));
                }
                finally
                {
                    RuleDungeonTests.Forget();
                }
            }
        }
    }
}
