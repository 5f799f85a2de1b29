/*
 * One test fills a single C2SActivity message with both parts of the free-treasure data. The
 * update part has score 40, 2 kills and 1 silver box. The rank part has one row.
 * MiniGameScene.Activity passes the message to ActivityData, and the test then checks the stored
 * data, the main-face score label and the ranking.
 */
using Xunit;

namespace Tests.Activities
{
    // 自由夺宝：服务器的积分数据更新主界面的积分面板，排行进 ActivityData
    public class FreeTreasureTests
    {
        [Fact]
        public void ScoreUpdateReachesTheHudAndTheRanking()
        {
            MiniGameScene.Load();
            // The format text is set here, so the label's expected text "积分 40" is known in
            // advance.
            ErrorCodes.SetText(ErrorCodes.FREE_TREASURE_SCORE, "积分 {0}");
            // Passing true lets GetComponentInChildren find the score panel even while it is
            // inactive.
            FreeTreasureScore hud = WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.MAIN_FACE, false).GetComponentInChildren<FreeTreasureScore>(true);
            MiniGameScene.Activity(m =>
            {
                System.IntPtr ft = Proto.C2SActivity.get_free_treasure(m);
                System.IntPtr u = Proto.C2SActivity.FreeTreasure.get_update(ft);
                Proto.C2SActivity.FreeTreasure.UpdateData.set_score(u, 40);
                Proto.C2SActivity.FreeTreasure.UpdateData.set_kill_count(u, 2);
                Proto.C2SActivity.FreeTreasure.UpdateData.set_silver_box_count(u, 1);
                // The rank row goes into the same free_treasure message, so one OnActivity call
                // carries both the update and the ranking.
                System.IntPtr info = Proto.C2SActivity.FreeTreasure.RankList.add_info(Proto.C2SActivity.FreeTreasure.get_load_rank_list(ft));
                Proto.C2SActivity.FreeTreasure.RankInfo.set_rank(info, 1);
                Proto.C2SActivity.FreeTreasure.RankInfo.set_player_name(info, "赵云");
                Proto.C2SActivity.FreeTreasure.RankInfo.set_score(info, 40);
            });
            Assert.Equal(40, ActivityData.freeTreasureData.updateData.score);
            Assert.Equal("积分 40", hud.lblScore.text);
            Assert.Equal("赵云", Assert.Single(ActivityData.freeTreasureData.rankList).name);
        }
    }
}
