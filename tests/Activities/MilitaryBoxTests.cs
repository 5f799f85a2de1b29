/*
 * Registers the military-box prefab scripts when the module loads. In a WorldServer world the test
 * waits for orders and story config, sets orders to 0, selects the first story dungeon and enters
 * it so the military panel opens. It checks the card box and buy box labels, then presses use and
 * expects the 物品不存在 toast with an unchanged count. Orders go back to 10 in finally.
 */
using System.Runtime.CompilerServices;
using GameServer;
using Tests.Dungeons;
using Tests.Social;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Activities
{
    // 剧情副本的军令框 (军令不够时进副本打开它): 没有军令卡时卡的“使用”按钮灰, 点了客户端提示 (物品不存在), 不发请求; 购买军令框 (boxType 1)
    // 要 VIP, 没有 VIP 的角色按钮灰 (host/GameTables.cs 的两行)
    public class MilitaryBoxTests
    {
        [ModuleInitializer]
        internal static void RegisterPrefabs()
        {
            EngineLoop.RegisterPrefabScript("storyDumplicate/military/MilitaryCardBox", "MilitaryCardBox");
            EngineLoop.RegisterPrefabScript("storyDumplicate/military/MilitaryCardBox1", "MilitaryCardBox");
            // Both boxes share the MilitaryCardBox script. This line sets boxType to 1 on the
            // second one only, which makes it the buy box.
            EngineLoop.RegisterPrefabScript("storyDumplicate/military/MilitaryCardBox1/boxType", "=1");
        }

        [Fact]
        public void WithoutAnOrderCardTheUseIsRefused_TheBuyBoxWantsVip()
        {
            WorldServer.LoadMaps();
            using (WorldServer server = new WorldServer())
            {
                World.ShowPlayer();
                // The test waits until the server's 10 orders and the story-dungeon config reach
                // the client before changing anything.
                Assert.True(WorldServer.Pump(() => MainPlayer.Instance.military_orders == 10 && Global.config.story_dungeon.story != null));
                // Item.txt is reloaded from the same data file the server reads.
                Global.item_mgr.ReloadDataFromMem(System.IO.File.ReadAllText(Server.FindDataFile("res/resource/Item.txt")), 1, false);
                try
                {
                    MainPlayer.Instance.military_orders = 0;        // 军令用完了 (扫荡、进副本花掉的)
                    StoryDumplicate.OpenStoryDumplicate(0);
                    StoryDumplicate.Instance.ChapterItems[0].DungeonItems[0].SendMessage("OnPress", false);
                    // With 0 orders, entering opens the military panel instead of the dungeon.
                    StoryDumplicate.Instance.OnEnter();
                    Assert.True(StoryDumplicate.Instance.military.activeInHierarchy);
                    MilitaryCardBox card = StoryDumplicate.Instance.military.transform.Find("MilitaryCardBox").GetComponent<MilitaryCardBox>();
                    MilitaryCardBox buy = StoryDumplicate.Instance.military.transform.Find("MilitaryCardBox1").GetComponent<MilitaryCardBox>();
                    Assert.Equal("背包中数量：[FF0000]0[-]", card.numLabel.text);
                    Assert.Equal("成为VIP后可购买军令", buy.numLabel.text);
                    Assert.Equal("20", buy.priceLabel.text);

                    card.OnButtonClick();
                    Assert.True(WorldServer.Pump(() => ServerLink.Toast() == "物品不存在"));
                    // The count label does not change after the refused use.
                    Assert.Equal("背包中数量：[FF0000]0[-]", card.numLabel.text);
                }
                finally
                {
                    // Orders are restored for the tests that follow.
                    MainPlayer.Instance.military_orders = 10;
                }
            }
        }
    }
}
