/*
 * Offline arena and battlefield tests. Reopen and Challenge are the shared steps ArenaFightTests
 * and EntryArenaCountTests also use: one opens a fresh OfflineArena window, the other presses an
 * opponent row and confirms the message box. The tests check the rank swap after a win, the daily
 * reward taken once, two recorded fights out of three requests and the unchanged rank, and that
 * the battlefield search shows 小乔 at lv12.
 */
using UnityEngine;
using Xunit;

namespace Tests.Dungeons
{
    // 离线竞技场：替身服务器发来名次、前面的三个对手和挑战记录，OfflineArena 窗口显示；战斗力高的一方赢，赢了名次互换
    public class ArenaTests
    {
        /// <summary>
        /// Closes every window, opens the arena and pumps until it is active; the pump result is
        /// not checked here and the current Instance is returned.
        /// </summary>
        internal static OfflineArena Reopen()
        {
            WindowControl.CloseAll();
            OfflineArena.OnHandleOfflineArena();
            WorldServer.Pump(() => OfflineArena.Instance != null && OfflineArena.Instance.gameObject.activeSelf);
            return OfflineArena.Instance;
        }

        /// <summary>
        /// Presses the opponent row at index, then clicks FirstBtn of the CommonMsgBox the press
        /// opens to confirm the fight.
        /// </summary>
        internal static void Challenge(OfflineArena ui, int index)
        {
            ui.MatchList[index].SendMessage("OnPress", false);
            GameObject.Find("CommonMsgBox").transform.Find("FirstBtn").gameObject.SendMessage("OnClick");
        }

        [Fact]
        public void AWinOverAWeakerOpponentSwapsTheRanks()
        {
            using (new WorldServer())
            {
                OfflineArena ui = Reopen();
                Assert.Equal("6", ui.LabelRank.text);
                Assert.Equal("吕布", ui.MatchList[0].LabelName.text);
                Assert.Equal("小乔", ui.MatchList[2].LabelName.text);

                Challenge(ui, 2);
                // The condition never holds; the pump only lets the fight result arrive before
                // reopening.
                WorldServer.Pump(() => false, 20);
                ui = Reopen();
                Assert.True(WorldServer.Pump(() => ui.LabelRank.text == "5"));
                Assert.Equal("张飞", ui.MatchList[0].LabelName.text);
                // Exactly one record, and it is a win.
                Assert.Single(ActivityData.Instance.mOfflineArenaRecords);
                Assert.True(ActivityData.Instance.mOfflineArenaRecords[0].success);
            }
        }

        // 输了名次不变；两次免费挑战用完后服务器拒绝 (没有记录)；每日奖励只领一次，领后按钮的奖励数归零
        [Fact]
        public void LossKeepsTheRankAndTheDayHasTwoChallenges()
        {
            using (new WorldServer())
            {
                OfflineArena ui = Reopen();
                // One reward to take before the claim, none after.
                Assert.True(WorldServer.Pump(() => MainPlayer.Instance.OfflineArenaRewardCount == 1));
                ui.OnHandleGetAward();
                Assert.True(WorldServer.Pump(() => MainPlayer.Instance.OfflineArenaRewardCount == 0));

                OfflineArenaPlayerData diaochan = ActivityData.Instance.mOfflineArenaMatchData[1];
                Assert.Equal("貂蝉", diaochan.Name);
                // Three fight requests straight to the server; only two are free, so only two
                // records are expected.
                for (int i = 0; i < 3; i++)
                    MainPlayer.Instance.StartOfflineArenaFight(diaochan.Sn, diaochan.rank);
                WorldServer.Pump(() => false, 20);
                ui = Reopen();
                Assert.True(WorldServer.Pump(() => ActivityData.Instance.mOfflineArenaRecords.Count == 2));
                Assert.Equal("6", ui.LabelRank.text);
                // The first record is a loss, matching the unchanged rank 6.
                Assert.False(ActivityData.Instance.mOfflineArenaRecords[0].success);
            }
        }
        // 沙场点将：打开时不匹配，搜索按钮才匹配，替身服务器给战斗力最接近的保存角色，窗口显示它
        [Fact]
        public void BattlefieldMatchShowsTheNearestFightValue()
        {
            using (new WorldServer())
            {
                WindowControl.CloseAll();
                ActivityUIOpener.Open((int)ACTIVITY_IDS.BATTLE_FIELD);
                WorldServer.Pump(() => false, 20);
                // Opening does not match, so the target name stays ??? until the search.
                Assert.Equal("???", Battlefield.Instance.targetName.text);
                // The search starts the animation and sends the match request.
                Battlefield.Instance.SendMessage("startAnimation");
                Assert.True(WorldServer.Pump(() => Battlefield.Instance.targetName.text == "小乔"));
                Assert.Equal("lv12", Battlefield.Instance.targetLevel.text);
            }
        }
    }
}
