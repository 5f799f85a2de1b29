// Stand-in for the game server: the lucky wheel (C2SActivity lucky_wheel, activity 66), numbers from the config
// data/gameconfig/lucky_wheel_config.json. Enter answers the role's score and the top 10 of all roles by score (rank_data);
// a draw spends amount_cast yuanbao, draws a prize by the weights (rate) of draw_award, adds one to the score and answers
// its index (award_index); get_award puts the drawn prize into the bag (a draw while a prize waits gives that one first).
// A draw without the yuanbao, or whose prize the bag can't hold, is refused.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace GameServer
{
    class LuckyWheelService
    {
        readonly Dictionary<Role, int[]> wheels_ = new Dictionary<Role, int[]>();    // {积分, 待领的奖励序号 (-1 没有)}
        readonly Random random_ = new Random();

        public LuckyWheelService(Server server)
        {
            server.Register(ProtoID.C2SActivity, OnActivity);
        }

        void OnActivity(Session session, IntPtr msg)
        {
            if (!Proto.C2SActivity.has_lucky_wheel(msg) || session.Role == null)
                return;
            IntPtr req = Proto.C2SActivity.get_lucky_wheel(msg);
            int[] wheel;
            if (!wheels_.TryGetValue(session.Role, out wheel))
                wheels_[session.Role] = wheel = new[] { 0, -1 };
            JsonElement config = DailyAwardService.Config("lucky_wheel_config");
            JsonElement awards = config.GetProperty("draw_award");
            if (Proto.C2SActivity.LuckyWheel.has_enter(req))
                SendRank(session, wheel[0]);
            else if (Proto.C2SActivity.LuckyWheel.has_draw(req))
            {
                if (wheel[1] >= 0)
                    GiveAward(session, wheel, awards);      // 上一次抽中的还没领: 先给它, 不被这一次盖掉
                int cost = config.GetProperty("amount_cast").GetInt32();
                int total = awards.EnumerateArray().Sum(a => a.GetProperty("rate")[0].GetInt32());
                int roll = random_.Next(total), index = 0;
                while ((roll -= awards[index].GetProperty("rate")[0].GetInt32()) >= 0)
                    index++;
                if (!ItemService.HasRoom(session.Role, new List<int[]> { new[] { awards[index].GetProperty("id").GetInt32(), awards[index].GetProperty("count").GetInt32() } }))
                {
                    DailyAwardService.Tell(session, StrDef.IB_NOT_ENOUGH_BAGPOS, "lucky wheel draw (bag full)");
                    return;
                }
                if (!MiniGameService.Spend(session, cost))
                {
                    DailyAwardService.Tell(session, StrDef.DUNGONE_AMOUNT_NOT_ENOUGH, "lucky wheel draw (yuanbao " + session.Role.Ingot + " < " + cost + ")");
                    return;
                }
                wheel[0]++;
                wheel[1] = index;
                IntPtr answer = Proto.C2SActivity.Create();
                Proto.C2SActivity.LuckyWheel.set_award_index(Proto.C2SActivity.get_lucky_wheel(answer), index);
                MiniGameService.SendActivity(session, answer);
                Console.WriteLine("GameServer: session {0}: lucky wheel draw: {1} yuanbao spent, prize {2}, score {3}", session.NetId, cost, index, wheel[0]);
            }
            else if (Proto.C2SActivity.LuckyWheel.has_get_award(req) && wheel[1] >= 0)
                GiveAward(session, wheel, awards);
        }

        // 抽中的奖品进背包
        static void GiveAward(Session session, int[] wheel, JsonElement awards)
        {
            JsonElement award = awards[wheel[1]];
            wheel[1] = -1;
            ItemService.GiveItem(session, award.GetProperty("id").GetInt32(), award.GetProperty("count").GetInt32());
        }

        // 积分和所有角色按积分的前十名
        void SendRank(Session session, int score)
        {
            IntPtr answer = Proto.C2SActivity.Create();
            IntPtr rank = Proto.C2SActivity.LuckyWheel.get_rank_data(Proto.C2SActivity.get_lucky_wheel(answer));
            Proto.C2SActivity.LuckyWheel.RankData.set_score(rank, score);
            IntPtr list = Proto.C2SActivity.LuckyWheel.RankData.get_rank_list(rank);
            foreach (KeyValuePair<Role, int[]> kv in wheels_.Where(w => w.Value[0] > 0).OrderByDescending(w => w.Value[0]).Take(10))
            {
                IntPtr info = Proto.LuckyWheelRankList.add_rank_info(list);
                Proto.LuckyWheelRankInfo.set_player_sn(info, kv.Key.Sn);
                Proto.LuckyWheelRankInfo.set_name(info, kv.Key.Name);
                Proto.LuckyWheelRankInfo.set_score(info, kv.Value[0]);
            }
            MiniGameService.SendActivity(session, answer);
            Console.WriteLine("GameServer: session {0}: lucky wheel: score {1}, {2} ranked", session.NetId, score, wheels_.Count(w => w.Value[0] > 0));
        }
    }
}
