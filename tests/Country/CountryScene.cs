/*
 * Shared setup for the country tests. Load fills activities, maps, roles and two models and clears
 * the world. Forget removes every role except the main player and clears the world again.
 * MapLoaded waits for the client to reach a map, releases held network messages and shows the
 * player.
 */
using System.Linq;
using Tests.Social;
using Xunit;

namespace Tests.Country
{
    // 混战、国战的测试共用: 地图表、角色表, 守城兵和敌人 (流寇的) 的模型, 活动表 (全天开着的 68 算开着)
    internal static class CountryScene
    {
        internal static void Load()
        {
            Tests.Activities.ActivityIconTests.LoadActivities();
            // Checking current activities after loading is what makes the all-day 68 count as
            // open.
            Global.activity_mgr.CheckCurrentActivity();
            Tests.Dungeons.WorldServer.LoadMaps();
            Global.role_mgr.ReloadDataFromMem(ServerLink.Table("Role.txt"), 1, false);
            Tests.Gameplay.FightTests.Model(20001);
            Tests.Gameplay.FightTests.Model(20002);
            World.Clear();
        }

        // 测试后: 地图上出现的角色 (守城兵、敌人) 去掉, 客户端不在哪张地图上
        internal static void Forget()
        {
            // Iterates a copy so destroying roles does not change the list being walked.
            foreach (ClientRole cr in ClientRole.GetAll().ToList())
                if (cr != MainPlayer.Instance)
                    ClientRole.Destroy(cr);
            World.Clear();
        }

        // 客户端换到地图 map: 载入场景时存着的网络消息放开, 场景载入完 (GameManager.OnLevelWasLoaded: 在游戏中, ShowPlayer)
        internal static void MapLoaded(int map)
        {
            // Held messages are released only once the client is on the map.
            Assert.True(ServerLink.Pump(() => World.currentMapRefid == map));
            NetworkManager.SetHolding(false);
            GameManager.isInGame = true;
            World.ShowPlayer();
        }
    }
}
