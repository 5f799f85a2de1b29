// Stand-in for the game server: the lucky red envelope (C2SActivity luck_redenvelope, activity 70), numbers from the game
// config luck_red_envelope (data/gameconfig/): the pool of the day holds totalamount ingots, each receipt takes
// totalamount / num of them (no more than is left). The round is i + 1 of the last config[i] whose time (s) after the activity's
// begin (Activity.txt OpenDay, 00:00) has passed. The kept-online roles (online.txt) take theirs at the day's first
// request; the log keeps who received what. num_req: the ingots left (Proto.LuckRedEnvelope totalamount); flaginfo_req:
// the role receives its share into its ingots, the answer carries the round and the amount; a second receipt the same
// day, or none left / before the first round: GameMessage REWARD_HAS_TO_RECEIVE (1315).
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace GameServer
{
    class RedEnvelopeService
    {
        const int RECEIVED = 1315;
        readonly Server server_;
        readonly List<(Role Role, int Amount)> log_ = new List<(Role, int)>();
        DateTime day_;

        public RedEnvelopeService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.C2SActivity, OnActivity);
        }

        void OnActivity(Session session, IntPtr msg)
        {
            if (session.Role == null || !Proto.C2SActivity.has_luck_redenvelope(msg))
                return;
            JsonElement cfg = DailyAwardService.Config("luck_red_envelope");
            int total = cfg.GetProperty("totalamount").GetInt32(), share = total / cfg.GetProperty("num").GetInt32();
            if (day_ != DateTime.Today)
            {
                day_ = DateTime.Today;
                log_.Clear();
                foreach (Role other in server_.Online)
                    Receive(other, share, total);
            }
            IntPtr sub = Proto.C2SActivity.get_luck_redenvelope(msg);
            if (Proto.C2SActivity.LuckRedEnvelope.has_flaginfo_req(sub))
            {
                int round = Round(cfg), amount = Math.Min(share, Left(total));
                if (round == 0 || amount <= 0 || log_.Exists(l => l.Role == session.Role))
                {
                    DailyAwardService.Tell(session, RECEIVED, string.Format("red envelope of role {0} refused (round {1}, {2} left)", session.Role.Sn, round, Left(total)));
                    return;
                }
                Receive(session.Role, amount, total);
                session.Role.Ingot += amount;
                ItemService.SendIngot(session);
                Send(session, Proto.C2SActivity.LuckRedEnvelope.flaginfo_resp, round, amount);
                Console.WriteLine("GameServer: session {0}: red envelope log: {1}", session.NetId,
                    string.Join(", ", log_.ConvertAll(l => l.Role.Name + " " + l.Amount)));
            }
            if (Proto.C2SActivity.LuckRedEnvelope.has_num_req(sub))
                Send(session, Proto.C2SActivity.LuckRedEnvelope.num_resp, 0, Left(total));
        }

        int Left(int total)
        {
            log_.ForEach(l => total -= l.Amount);
            return total;
        }

        void Receive(Role role, int amount, int total)
        {
            log_.Add((role, amount));
            Console.WriteLine("GameServer: role {0} {1} receives {2} ingots from the red envelope, {3} left", role.Sn, role.Name, amount, Left(total));
        }

        // 第几轮 (1 起, 同客户端 LuckRedEnvelopeProxy.GetCurTimes), 还没到第一轮为 0
        static int Round(JsonElement cfg)
        {
            DateTime begin = DateTime.Today;
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Activity.txt"))
            {
                if (row["ID"] == "70")
                    begin = begin.AddDays(int.Parse(row["OpenDay"]));
            }
            int round = 0;
            foreach (JsonElement s in cfg.GetProperty("config").EnumerateArray())
            {
                if (begin.AddSeconds(s.GetProperty("time").GetInt32()) < DateTime.Now)
                    round++;
            }
            return round;
        }

        static void Send(Session session, int subid, int round, int amount)
        {
            IntPtr answer = Proto.C2SActivity.Create();
            IntPtr sub = Proto.C2SActivity.get_luck_redenvelope(answer);
            Proto.C2SActivity.LuckRedEnvelope.set_subid(sub, subid);
            IntPtr p = subid == Proto.C2SActivity.LuckRedEnvelope.num_resp ? Proto.C2SActivity.LuckRedEnvelope.get_num_resp(sub) : Proto.C2SActivity.LuckRedEnvelope.get_flaginfo_resp(sub);
            Proto.LuckRedEnvelope.set_round(p, round);
            Proto.LuckRedEnvelope.set_totalamount(p, amount);
            session.Send(ProtoID.C2SActivity, answer);
            Proto.C2SActivity.Free(answer);
        }
    }
}
