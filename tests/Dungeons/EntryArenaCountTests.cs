/*
 * Checks that one arena challenge lowers the free count shown in the open window from 2/2 to 1/2,
 * using ArenaTests.Reopen and Challenge.
 */
using Xunit;

namespace Tests.Dungeons
{
    // 离线竞技场的挑战用掉当天的一次免费次数: 竞技场信息带上今天已挑战的次数 (Misc set_enter), 开着的窗口显示剩下的次数;
    // 两次用完, 再按对手客户端自己提示次数已用完
    public class EntryArenaCountTests
    {
        [Fact]
        public void AChallenge_CountsDownTheFreeChallengesShown()
        {
            using (new WorldServer())
            {
                OfflineArena ui = ArenaTests.Reopen();
                Assert.Equal("2/2", ui.LabelChanllengeCount.text);
                ArenaTests.Challenge(ui, 1);                                        // 貂蝉: 输, 名次不变
                // The open window updates without being reopened.
                Assert.True(WorldServer.Pump(() => ui.LabelChanllengeCount.text == "1/2"));
            }
        }
    }
}
