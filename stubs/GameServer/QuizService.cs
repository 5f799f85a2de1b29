// Stand-in for the game server: the quiz (C2SActivity question, activity 10). A round asks the questions of
// data/res/resource/Question.txt in turn (question_resp: the refid); an answer is scored against the row's Answer column
// (begin_question_resp: the right answer's index, the round's exp and money so far). A question's reward is the level's
// exp/money of Misc row 11 (p2, p3) times the rate of its place in the round and the right/wrong rate of the config
// data/gameconfig/question.json, given to the role with the answer; the gold answer (amount_answer_req) spends its AmountCost yuanbao and is scored right.
// The round's end counts one entry of activity 10; with no free entry left a question is refused (GameMessage).
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Xml;

namespace GameServer
{
    /// <summary>
    /// Runs quiz rounds per role, keeping {answered count, pending refid, total exp, total money}
    /// in rounds_. A question request is refused once the role's entries of activity 10 reach
    /// FreeEnterCount; otherwise it takes the Question.txt rows in turn and records the refid. An
    /// ordinary answer, or a gold answer that spends AmountCost, counts only for that pending
    /// refid. The reward is the level's Misc 11 row (the last row for higher levels) times the
    /// position Rate/10000 times the right or wrong rate/10000: exp 1000 at Rate 5000 and right
    /// rate 10000 gives 500. After TotalCount answers the entry count rises and the round is
    /// dropped.
    /// </summary>
    class QuizService
    {
        const int ACT_QUESTION = 10;

        readonly List<int[]> questions_ = new List<int[]>();                 // {refid, 正确答案}
        readonly List<int[]> rewards_ = new List<int[]>();                   // 按等级: {经验, 铜钱}
        readonly Dictionary<Role, int[]> rounds_ = new Dictionary<Role, int[]>();   // {第几题, 当前题, 累计经验, 累计铜钱}
        int free_;

        public QuizService(Server server)
        {
            server.Register(ProtoID.C2SActivity, OnActivity);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Question.txt"))
                questions_.Add(new[] { int.Parse(row["ID"]), int.Parse(row["Answer"]) });
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Misc.txt"))
            {
                if (row["ID"] != "11")
                    continue;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(row["misc_conf"]);
                foreach (XmlElement item in doc.DocumentElement.SelectNodes("item"))
                    rewards_.Add(new[] { int.Parse(item.GetAttribute("p2")), int.Parse(item.GetAttribute("p3")) });
            }
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Activity.txt"))
                if (row["ID"] == ACT_QUESTION.ToString())
                    free_ = int.Parse(row["FreeEnterCount"]);
        }

        void OnActivity(Session session, IntPtr msg)
        {
            if (!Proto.C2SActivity.has_question(msg) || session.Role == null)
                return;
            IntPtr q = Proto.C2SActivity.get_question(msg);
            Role role = session.Role;
            int[] round;
            if (!rounds_.TryGetValue(role, out round))
                rounds_[role] = round = new int[4];
            JsonElement config = DailyAwardService.Config("question");
            if (Proto.C2SActivity.Question.has_question_status(q))
                Console.WriteLine("GameServer: session {0}: quiz window {1}", session.NetId, Proto.Boolean.get_value(Proto.C2SActivity.Question.get_question_status(q)) ? "open" : "closed");
            if (Proto.C2SActivity.Question.has_question_req(q))
            {
                int entered;
                role.ActEnterCount.TryGetValue(ACT_QUESTION, out entered);
                if (entered >= free_)
                {
                    DailyAwardService.Tell(session, StrDef.QUESTION_FREE_COUNT_NOT_ENOUGH, "quiz question (no free round left)");
                    return;
                }
                round[1] = questions_[round[0] % questions_.Count][0];
                IntPtr answer = Proto.C2SActivity.Create();
                Proto.Index.set_index(Proto.C2SActivity.Question.get_question_resp(Proto.C2SActivity.get_question(answer)), round[1]);
                MiniGameService.SendActivity(session, answer);
                Console.WriteLine("GameServer: session {0}: quiz question {1}: refid {2}", session.NetId, round[0] + 1, round[1]);
            }
            int refid = 0, index = 0;
            if (Proto.C2SActivity.Question.has_begin_question_req(q))
            {
                IntPtr req = Proto.C2SActivity.Question.get_begin_question_req(q);
                refid = Proto.C2SActivity.Question.Answer.get_question_refid(req);
                index = Proto.C2SActivity.Question.Answer.get_answer_index(req);
            }
            else if (Proto.C2SActivity.Question.has_amount_answer_req(q))
            {
                refid = Proto.Index.get_index(Proto.C2SActivity.Question.get_amount_answer_req(q));
                int cost = config.GetProperty("AmountCost").GetInt32();
                if (refid != round[1] || !MiniGameService.Spend(session, cost))
                {
                    Console.WriteLine("GameServer: session {0}: quiz gold answer refused: yuanbao {1} < {2}", session.NetId, role.Ingot, cost);
                    return;
                }
                index = -1;
                Console.WriteLine("GameServer: session {0}: quiz gold answer: {1} yuanbao spent, {2} left", session.NetId, cost, role.Ingot);
            }
            if (refid == 0 || refid != round[1])
                return;
            int right = questions_.Find(r => r[0] == refid)[1];
            bool isRight = index == -1 || index == right;
            int[] reward = rewards_[Math.Min(role.Level, rewards_.Count) - 1];
            double rate = config.GetProperty("Index")[round[0]].GetProperty("Rate").GetInt32() / 10000.0
                * config.GetProperty(isRight ? "ResultRightRate" : "ResultWrongRate").GetInt32() / 10000.0;
            round[2] += (int)(reward[0] * rate);
            round[3] += (int)(reward[1] * rate);
            ItemService.AddExpMoney(session, (int)(reward[0] * rate), (int)(reward[1] * rate));    // 这一题的奖励到主角
            round[0]++;
            round[1] = 0;
            IntPtr result = Proto.C2SActivity.Create();
            IntPtr a = Proto.C2SActivity.Question.get_begin_question_resp(Proto.C2SActivity.get_question(result));
            Proto.C2SActivity.Question.Answer.set_question_refid(a, refid);
            Proto.C2SActivity.Question.Answer.set_answer_index(a, right);
            Proto.C2SActivity.Question.Answer.set_total_exp(a, round[2]);
            Proto.C2SActivity.Question.Answer.set_total_money(a, round[3]);
            MiniGameService.SendActivity(session, result);
            Console.WriteLine("GameServer: session {0}: quiz answer {1} to question {2}: {3}, exp {4} money {5} so far (role level {6}, exp {7}, silver {8})", session.NetId,
                index == -1 ? "gold" : index.ToString(), refid, isRight ? "right" : "wrong", round[2], round[3], role.Level, role.Exp, role.Money);
            if (round[0] >= config.GetProperty("TotalCount").GetInt32())
            {
                role.ActEnterCount[ACT_QUESTION] = role.ActEnterCount.GetValueOrDefault(ACT_QUESTION) + 1;
                rounds_.Remove(role);
                Console.WriteLine("GameServer: session {0}: quiz round over: exp {1} money {2}", session.NetId, round[2], round[3]);
            }
        }
    }
}
