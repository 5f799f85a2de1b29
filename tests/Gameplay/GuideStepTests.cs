/*
 * The test walks up from the test's base directory to the first folder holding data/res and loads
 * Map.txt from it, then starts a WorldServer and shows the player. With guide flag 5 cleared,
 * opening the story dungeon window on dungeon 201 shows the guide at step 5. Clicking it closes
 * the guide, and the server must then hold bit 5 of GuideFlags[0] with the role on map 201.
 * Opening the window a second time shows no guide.
 */
using System;
using System.IO;
using Tests.Dungeons;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Gameplay
{
    // 新手引导步骤 5 (第一次进副本): 剧情副本窗口显示节点信息时, 没设引导标记 5 就打开引导窗口, 点引导处即点进入;
    // 步骤结束, 标记 5 发给替身服务器记在角色上, 进入副本; 标记设了以后不再引导
    public class GuideStepTests
    {
        [Fact]
        public void FirstDungeonGuide_ClickEntersAndServerKeepsTheFlag_NoGuideAfterwards()
        {
            EngineLoop.RegisterPrefabScript("NoviceGuide", "NoviceGuideUI");
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            // Searching upward lets the test run from any output folder below the one that holds
            // data/res.
            while (!Directory.Exists(Path.Combine(dir.FullName, "data", "res")))
                dir = dir.Parent;
            Global.mapr_mgr.ReloadDataFromMem(File.ReadAllText(Path.Combine(dir.FullName, "data", "res", "resource", "Map.txt")), 1, false);
            using (WorldServer server = new WorldServer())
            {
                World.ShowPlayer();
                // Waiting for 10 military orders and the story dungeon config ensures the server's
                // world data has arrived before the window opens.
                Assert.True(WorldServer.Pump(() => MainPlayer.Instance.military_orders == 10 && Global.config.story_dungeon.story != null));
                MainPlayer.Instance.SetGuideFlag(5, false);
                StoryDumplicate.OpenStoryDumplicate(0);
                StoryDumplicate.Instance.SetDungeonInfo(201);
                NoviceGuideUI guide = UnityEngine.Object.FindObjectOfType<NoviceGuideUI>();
                Assert.True(guide.gameObject.activeSelf);
                Assert.Equal(5, NoviceGuideUI.CurrentAction);

                guide.SendMessage("OnClick");
                Assert.Equal(NoviceGuideConst.NONE, NoviceGuideUI.CurrentAction);
                Assert.False(guide.gameObject.activeSelf);
                // 1 << 5 = 32 selects bit 5 of the first flag word, where step 5's flag is kept.
                Assert.True(WorldServer.Pump(() => server.Role.GuideFlags.Count > 0 && (server.Role.GuideFlags[0] & 1 << 5) != 0 && server.Role.Map == 201));

                StoryDumplicate.OpenStoryDumplicate(0);
                StoryDumplicate.Instance.SetDungeonInfo(201);
                Assert.Equal(NoviceGuideConst.NONE, NoviceGuideUI.CurrentAction);
                Assert.False(guide.gameObject.activeSelf);
            }
        }
    }
}
