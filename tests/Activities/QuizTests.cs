/*
 * Opens the quiz window against the question and activity tables, then feeds it question messages
 * through MiniGameScene.Activity. The tests check the displayed question, the answer options and
 * the totals accumulated on MainPlayer. Every test calls Open first, because Open loads the tables
 * and config that the messages are looked up in. SyncAmount is shared with the lucky-wheel tests.
 * It sets the player's ingot amount through the same store message handler the client uses, and
 * the tests restore the amount they change.
 */
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Activities
{
    // 答题：服务器出的题 (refid) 按题库显示，答案的判定、累计经验铜钱；元宝不够时元宝答题被客户端拒绝
    public class QuizTests
    {
        static QuestionUI Open()
        {
            XYCoroutineEngine.Load();
            // The level is lifted to 1 only when it is lower, so a higher level left by earlier
            // tests stays as it is.
            if (MainPlayer.Instance.Level < 1)
                MainPlayer.Instance.Level = 1;
            MiniGameScene.Table("question_mgr", "Question.txt");
            MiniGameScene.Table("activity_mgr", "Activity.txt");
            MiniGameScene.Table(null, "Misc.txt");
            MiniGameScene.GameConfig("question");
            GameObject go = QuestionUI.OpenQuestionUI();
            // One engine step lets the new window run its start-up before its component is read.
            EngineLoop.Step();
            return go.GetComponent<QuestionUI>();
        }

        [Fact]
        public void QuestionFromTheServerIsShownAndTheAnswerScored()
        {
            QuestionUI ui = Open();
            // Question refid 2 is looked up in Question.txt. The expected text keeps its two
            // leading spaces, and the option with AnswerId 2 carries the text ending in "三人".
            MiniGameScene.Activity(m => Proto.Index.set_index(Proto.C2SActivity.Question.get_question_resp(Proto.C2SActivity.get_question(m)), 2));
            Assert.Equal("  桃园结义有几人？", ui.questionContent_.text);
            Assert.Contains(ui.AnswerOption_, o => o.answerLabel_.text.EndsWith("三人") && o.AnswerId == 2);

            // 选了 A (两人), 服务器回正确答案 B 和本轮累计
            MainPlayer.Instance.QuestionAnswerId = 1;
            // The right count is read before the result arrives. The picked id 1 against the
            // server's answer index 2 is wrong, so the count must stay the same, while the exp
            // total 175 and money total 87 are copied as sent.
            int right = MainPlayer.Instance.QuestionRightCount;
            MiniGameScene.Activity(m =>
            {
                System.IntPtr a = Proto.C2SActivity.Question.get_begin_question_resp(Proto.C2SActivity.get_question(m));
                Proto.C2SActivity.Question.Answer.set_question_refid(a, 2);
                Proto.C2SActivity.Question.Answer.set_answer_index(a, 2);
                Proto.C2SActivity.Question.Answer.set_total_exp(a, 175);
                Proto.C2SActivity.Question.Answer.set_total_money(a, 87);
            });
            Assert.Equal(right, MainPlayer.Instance.QuestionRightCount);
            Assert.Equal(175, MainPlayer.Instance.QuestionCumExp);
            Assert.Equal(87, MainPlayer.Instance.QuestionCumMoney);
        }

        // 选了答案 (还没出结果) 再按元宝答题: 这题已答, 不再花元宝答一次
        [Fact]
        public void GoldAnswerAfterAPickedAnswerIsNotSent()
        {
            QuestionUI ui = Open();
            MiniGameScene.Activity(m => Proto.Index.set_index(Proto.C2SActivity.Question.get_question_resp(Proto.C2SActivity.get_question(m)), 2));
            int amount = MainPlayer.Instance.amount;
            SyncAmount(1000);
            try
            {
                // Clicking option 2 records QuestionAnswerId 2. The gold answer that follows must
                // leave it at 2 instead of recording a paid answer.
                System.Array.Find(ui.AnswerOption_, o => o.AnswerId == 2).SendMessage("OnClick");
                ui.SendMessage("OnAnserByAmount");
                Assert.Equal(2, MainPlayer.Instance.QuestionAnswerId);
            }
            finally
            {
                SyncAmount(amount);
                // Reset to -1 in finally so the pick does not carry into later tests.
                MainPlayer.Instance.QuestionAnswerId = -1;
            }
        }

        internal static void SyncAmount(int amount)
        {
            System.IntPtr msg = Proto.Store.Create();
            Proto.Store.set_subid(msg, Proto.Store.SubId.opStoreSyncAmount);
            Proto.Store.Amount.set_amount(Proto.Store.get_sync_amount(msg), amount);
            // OnStore is non-public on MainPlayer, so it is invoked by reflection with the built
            // message. The native message is freed after the handler returns.
            typeof(MainPlayer).GetMethod("OnStore", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(MainPlayer.Instance, new object[] { msg });
            Proto.Store.Free(msg);
        }

        [Fact]
        public void GoldAnswerWithoutEnoughYuanbaoAsksToRecharge()
        {
            QuestionUI ui = Open();
            int amount = MainPlayer.Instance.amount;
            SyncAmount(0);                                      // 别的测试的主角留下的元宝不算
            // Confirms that the configured gold-answer price is above a zero balance before the
            // button is pressed, so the refusal below comes from the amount check.
            Assert.False(MainPlayer.Instance.AmountIsEnough(MiscQuestionConfProxy.GetAmount()));
            ui.SendMessage("OnAnserByAmount");
            EngineLoop.Step();
            Assert.True(WindowControl.CheckWindowShow(GameUIDefine.COMMON_MSG_BOX));
            Assert.NotEqual(100, MainPlayer.Instance.QuestionAnswerId);
            SyncAmount(amount);
        }
    }
}
