/*
 * Drives the lucky-wheel window with activity messages built through MiniGameScene.Activity, then
 * reads its labels and pointer angle. The first test fills rank data to open the window and sends
 * an award index to spin it. The second test starts a spin, closes the window during it, and
 * reopens it with another rank message. Both tests leave the window inactive at the end, because
 * an open window still reacts to award indexes sent by other tests.
 */
using UnityEngine;
using Xunit;

namespace Tests.Activities
{
    // 幸运大转盘：服务器的积分和排行打开转盘窗口 (奖品、前十名)；抽中的奖品序号让指针停在它上面
    public class LuckyWheelTests
    {
        [Fact]
        public void RankDataOpensTheWheelAndTheDrawnIndexStopsThePointer()
        {
            MiniGameScene.Load("activity_mgr:Activity.txt", "item_mgr:Item.txt");
            MiniGameScene.GameConfig("lucky_wheel_config");
            MiniGameScene.Activity(m =>
            {
                System.IntPtr rank = Proto.C2SActivity.LuckyWheel.get_rank_data(Proto.C2SActivity.get_lucky_wheel(m));
                Proto.C2SActivity.LuckyWheel.RankData.set_score(rank, 2);
                // Only one rank entry is added, so row 0 shows its name and row 1 keeps the "--"
                // placeholder.
                System.IntPtr info = Proto.LuckyWheelRankList.add_rank_info(Proto.C2SActivity.LuckyWheel.RankData.get_rank_list(rank));
                Proto.LuckyWheelRankInfo.set_name(info, "赵云");
                Proto.LuckyWheelRankInfo.set_score(info, 2);
            });
            LuckyWheelView ui = LuckyWheelView.Instance;
            Assert.True(ui.gameObject.activeSelf);
            Assert.Equal("2", ui.ScoreLabel.text);
            Assert.Equal("120", ui.MoneyLabel.text);
            Assert.Equal(new[] { "赵云", "--" }, new[] { ui.RankItems[0].NameLable.text, ui.RankItems[1].NameLable.text });

            MiniGameScene.Activity(m => Proto.C2SActivity.LuckyWheel.set_award_index(Proto.C2SActivity.get_lucky_wheel(m), 3));
            // Ninety frames give the spin time to finish. The z angle is rounded so floating-point
            // drift in the final angle does not fail the exact 180 comparison.
            MiniGameScene.Frames(90);
            Assert.Equal(180f, Mathf.Round(ui.TexturePoint.transform.localEulerAngles.z));
            ui.gameObject.SetActive(false);         // 关着的窗口不再收抽中的序号 (别的测试也抽奖)
        }

        // 转动中 (抽中的序号还没到) 关掉窗口: 这次转动结束, 再打开时抽奖按钮可以再按
        [Fact]
        public void ClosingDuringASpinEndsItAndTheButtonWorksAfterReopening()
        {
            MiniGameScene.Load("activity_mgr:Activity.txt", "item_mgr:Item.txt");
            MiniGameScene.GameConfig("lucky_wheel_config");
            MiniGameScene.Activity(m => Proto.C2SActivity.LuckyWheel.get_rank_data(Proto.C2SActivity.get_lucky_wheel(m)));
            MiniGameScene.Frames(1);                                            // 特效 (res/effect) 异步加载完
            LuckyWheelView ui = LuckyWheelView.Instance;
            Assert.True(Global.activity_mgr.GetReference(66).CheckOpen());     // 如图标的 Awake
            int amount = MainPlayer.Instance.amount;
            // The ingot amount is set to 1000 through the store sync path before the spin, so the
            // spin does not depend on the amount earlier tests left. The old value is restored in
            // finally.
            QuizTests.SyncAmount(1000);
            try
            {
                ui.SendMessage("OnHandleStartRotate");
                // A started spin disables the button's UIButtonMessage. After reopening, the
                // button must be enabled again and the effect child hidden, which shows that
                // closing ended the spin.
                Assert.False(ui.TextureButton.GetComponent<UIButtonMessage>().enabled);
                ui.SendMessage("OnHandleClose");
                Assert.False(ui.gameObject.activeSelf);

                MiniGameScene.Activity(m => Proto.C2SActivity.LuckyWheel.get_rank_data(Proto.C2SActivity.get_lucky_wheel(m)));
                Assert.True(ui.gameObject.activeSelf);
                Assert.True(ui.TextureButton.GetComponent<UIButtonMessage>().enabled);
                Assert.False(ui.EffectParentObject.GetChild(0).gameObject.activeSelf);
            }
            finally
            {
                ui.gameObject.SetActive(false);
                QuizTests.SyncAmount(amount);
            }
        }
    }
}
