using System;
using System.IO;
using Xunit;

namespace Tests.P10
{
    // 剧情副本：地图载入完后替身服务器发来副本配置、军令和剧情进度，剧情副本窗口的章节页按它们显示每个节点的状态
    public class DungeonTests
    {
        static P10Server Start()
        {
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "data", "res")))
                dir = dir.Parent;
            Global.mapr_mgr.ReloadDataFromMem(File.ReadAllText(Path.Combine(dir.FullName, "data", "res", "resource", "Map.txt")), 1, false);
            P10Server server = new P10Server();
            World.ShowPlayer();
            Assert.True(P10Server.Pump(() => MainPlayer.Instance.military_orders == 10 && Global.config.story_dungeon.story != null));
            return server;
        }

        [Fact]
        public void ChapterPageShowsEachNodesStateAndFreeCount()
        {
            using (Start())
            {
                StoryDumplicate.OpenStoryDumplicate(0);
                DungeonItem[] nodes = StoryDumplicate.Instance.ChapterItems[0].DungeonItems;
                Assert.True(nodes[0].CanChallenged());
                Assert.Equal(" 3/3", nodes[0].DayFreeCount.text);
                Assert.False(nodes[1].CanChallenged());
                Assert.True(nodes[1].LockBg.activeSelf);
                Assert.True(nodes[2].LevelRequest.gameObject.activeSelf);
            }
        }

        // 服务器拒绝的请求不扣军令：没通过前一个副本、等级不够、扫荡没通过的副本；可进的副本扣地图表的军令
        [Fact]
        public void RefusedEntriesAndRaidsSpendNoOrders()
        {
            using (Start())
            {
                MainPlayer.Instance.EnterDungeon(202, -1);
                MainPlayer.Instance.EnterDungeon(203, -1);
                MainPlayer.Instance.WipeDungeon(201, 1);
                P10Server.Pump(() => false, 20);
                Assert.Equal(10, MainPlayer.Instance.military_orders);
                Assert.Equal(-1, MainPlayer.Instance.FinishedStoryIndex);
            }
        }
    }
}
