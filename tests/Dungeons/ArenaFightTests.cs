/*
 * Checks that an arena challenge updates the OfflineArena window already open, without reopening
 * it. A win against the third opponent moves the rank from 6 to 5, refreshes the opponent list and
 * adds one record. A loss keeps the rank and adds a record; after two fights, pressing an opponent
 * gives a toast and no further record.
 */
using UnityEngine;
using Xunit;

namespace Tests.Dungeons
{
    // 离线竞技场的挑战当即得到回应: 替身服务器回竞技场信息, 开着的 OfflineArena 窗口不用再打开就显示新名次、新对手和记录
    public class ArenaFightTests
    {
        [Fact]
        public void AWinShowsTheNewRankAndTheRecordInTheOpenWindow()
        {
            using (new WorldServer())
            {
                OfflineArena ui = ArenaTests.Reopen();
                Assert.Equal("6", ui.LabelRank.text);
                ArenaTests.Challenge(ui, 2);                                        // 小乔 (战斗力 60): 赢
                // The rank changes while the window stays open; it is not reopened.
                Assert.True(WorldServer.Pump(() => ui.LabelRank.text == "5"));
                Assert.True(ui.gameObject.activeSelf);
                Assert.Equal("张飞", ui.MatchList[0].LabelName.text);
                // One child under the record container per fight.
                Assert.Equal(1, ui.RecordContainer.transform.childCount);
            }
        }

        // 输了: 名次不变, 记录当即出现; 次数用完的挑战不加记录
        [Fact]
        public void ALossAndARefusedFightKeepTheRank_OnlyTheFoughtOnesAreRecorded()
        {
            using (new WorldServer())
            {
                OfflineArena ui = ArenaTests.Reopen();
                ArenaTests.Challenge(ui, 1);                                        // 貂蝉 (战斗力 900): 输
                Assert.True(WorldServer.Pump(() => ui.RecordContainer.transform.childCount == 1));
                Assert.Equal("6", ui.LabelRank.text);
                ArenaTests.Challenge(ui, 1);
                Assert.True(WorldServer.Pump(() => ui.RecordContainer.transform.childCount == 2));
                // Pressing the row only, without the confirm click, is enough for the used-up
                // prompt.
                ui.MatchList[1].SendMessage("OnPress", false);                      // 第三次: 次数用完, 客户端提示
                Assert.True(WorldServer.Pump(() => Tests.Social.ServerLink.Toast() == "今日挑战次数已用完"));
                // The refused third press adds no record.
                Assert.Equal(2, ui.RecordContainer.transform.childCount);
                Assert.Equal("6", ui.LabelRank.text);
            }
        }
    }
}
