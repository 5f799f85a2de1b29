/*
 * Checks the lucky red envelope flow on the client. An open envelope lets the player receive one.
 * The server's flaginfo_resp marks the round as received and logs the amount, and num_resp sets
 * the remaining total. Answer builds either sub-message and passes it to ActivityData.OnActivity.
 * The test schedules activity 70 as open for a week and loads the envelope config before opening
 * the window. It then checks the receive button and the log before and after the answers.
 */
using System;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Activities
{
    // 福运红包: 服务器的回答 (C2SActivity luck_redenvelope) 经 ActivityData 进主角数据和红包窗口
    public class EnvelopeTests
    {
        static EnvelopeTests()
        {
            // The window's scripts sit in the assembly of LuckRedEnvelopeUI, and they have to be
            // known before the window prefab is built.
            EngineLoop.AddScriptAssembly(typeof(LuckRedEnvelopeUI).Assembly);
        }

        static void Answer(int subid, int round, int amount)
        {
            IntPtr msg = Proto.C2SActivity.Create();
            IntPtr sub = Proto.C2SActivity.get_luck_redenvelope(msg);
            Proto.C2SActivity.LuckRedEnvelope.set_subid(sub, subid);
            // num_resp uses its own sub-message, and any other subid writes into flaginfo_resp.
            // Both get the same round and total amount.
            IntPtr p = subid == Proto.C2SActivity.LuckRedEnvelope.num_resp ? Proto.C2SActivity.LuckRedEnvelope.get_num_resp(sub) : Proto.C2SActivity.LuckRedEnvelope.get_flaginfo_resp(sub);
            Proto.LuckRedEnvelope.set_round(p, round);
            Proto.LuckRedEnvelope.set_totalamount(p, amount);
            ActivityData.Instance.OnActivity(msg);
            Proto.C2SActivity.Free(msg);
        }

        // 开着的红包 (游戏配置 luck_red_envelope 的第 1 轮已到): 领到之后这一轮不能再领, 按钮变灰, 记录添一行; 剩下的元宝记下
        [Fact]
        public void ReceivedEnvelopeGreysTheButtonAndLogsTheAmount()
        {
            ActivityIconTests.LoadActivities();
            XYCoroutineEngine.Load();           // 窗口的底图异步载入 (载入链建的协程引擎)
            AwardTests.Config("luck_red_envelope");
            DateTime today = XYTime.Now.Date;
            // Scheduled from the start of today for 7 days, so the first round from the config has
            // already arrived.
            ActivityIconTests.Schedule(70, today, today.AddDays(7), true);
            int round = LuckRedEnvelopeProxy.GetCurTimes();
            Assert.True(round >= 1);
            LuckRedEnvelopeUI.OpenUI();
            LuckRedEnvelopeUI ui = GameObject.Find("LuckRedEnvelopeUI").GetComponent<LuckRedEnvelopeUI>();
            EngineLoop.Step();
            Assert.True(MainPlayer.Instance.CanRcvLuckRedEnvelope());
            Assert.True(ui.goBtnRcv.collider.enabled);
            // The log length is taken before the answers, so exactly one new row can be checked.
            int logs = MainPlayer.Instance.luckRedEnvelopeLogs.Count;

            // The flag answer for the current round, with 100, marks the round as received, greys
            // the button and logs 100. The following num_resp with round 0 sets the remaining 600.
            Answer(Proto.C2SActivity.LuckRedEnvelope.flaginfo_resp, round, 100);
            Answer(Proto.C2SActivity.LuckRedEnvelope.num_resp, 0, 600);

            Assert.False(MainPlayer.Instance.CanRcvLuckRedEnvelope());
            Assert.False(ui.goBtnRcv.collider.enabled);
            Assert.Equal(logs + 1, MainPlayer.Instance.luckRedEnvelopeLogs.Count);
            Assert.Equal(100, MainPlayer.Instance.luckRedEnvelopeLogs.ToArray()[logs].amount);
            Assert.Equal(600, MainPlayer.Instance.luckRedEnvelopRemain);
        }
    }
}
