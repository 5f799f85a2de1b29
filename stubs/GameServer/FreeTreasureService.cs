// Stand-in for the game server: the free treasure hunt (C2SActivity free_treasure, activity 74). Enter takes one of the
// role's entries a day (FreeEnterCount of Activity.txt row 74; a second is refused) and answers the role's score data
// (update) and the ranking of all roles in the hunt by score (load_rank_list). Each monster the role's attacks strike down
// in the hunt (FightService) scores +10; every third one also opens a box (silver first, then gold, masonry, king in turn: +20).
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
    class FreeTreasureService
    {
        const int ACT_FREE_TREASURE = 74;

        readonly Dictionary<Role, int[]> hunters_ = new Dictionary<Role, int[]>();   // {积分, 击杀, 银箱, 金箱, 砖石箱, 王者箱}
        int free_;

        public FreeTreasureService(Server server)
        {
            server.Register(ProtoID.C2SActivity, OnActivity);
            server.KillHooks.Add(OnKill);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Activity.txt"))
                if (row["ID"] == ACT_FREE_TREASURE.ToString())
                    free_ = int.Parse(row["FreeEnterCount"]);
        }

        void OnActivity(Session session, IntPtr msg)
        {
            if (!Proto.C2SActivity.has_free_treasure(msg) || session.Role == null)
                return;
            IntPtr req = Proto.C2SActivity.get_free_treasure(msg);
            Role role = session.Role;
            if (Proto.C2SActivity.FreeTreasure.has_enter(req))
            {
                int entered = role.ActEnterCount.GetValueOrDefault(ACT_FREE_TREASURE);
                if (entered >= free_)
                {
                    DailyAwardService.Tell(session, StrDef.ENTER_COUNT_LIMIT, "free treasure enter (" + entered + "/" + free_ + " entries used)");
                    return;
                }
                role.ActEnterCount[ACT_FREE_TREASURE] = entered + 1;
                hunters_[role] = new int[6];
                Console.WriteLine("GameServer: session {0}: role {1} enters the free treasure hunt", session.NetId, role.Sn);
            }
            if (hunters_.ContainsKey(role))
                SendUpdate(session);
        }

        // 主角击倒一只怪 (FightService): 在寻宝中 +10, 每第三只还开一个箱子 (银、金、砖石、王者箱轮流: +20)
        void OnKill(Session session, int refid)
        {
            int[] h;
            if (!hunters_.TryGetValue(session.Role, out h))
                return;
            h[1]++;
            h[0] += 10;
            if (h[1] % 3 == 0)
            {
                h[2 + (h[1] / 3 - 1) % 4]++;
                h[0] += 20;
            }
            Console.WriteLine("GameServer: session {0}: free treasure: score {1}, kills {2}, boxes {3}", session.NetId, h[0], h[1], h[2] + h[3] + h[4] + h[5]);
            SendUpdate(session);
        }

        // 自己的积分数据和所有人的排行
        void SendUpdate(Session session)
        {
            int[] h = hunters_[session.Role];
            IntPtr answer = Proto.C2SActivity.Create();
            IntPtr ft = Proto.C2SActivity.get_free_treasure(answer);
            IntPtr u = Proto.C2SActivity.FreeTreasure.get_update(ft);
            Proto.C2SActivity.FreeTreasure.UpdateData.set_score(u, h[0]);
            Proto.C2SActivity.FreeTreasure.UpdateData.set_kill_count(u, h[1]);
            Proto.C2SActivity.FreeTreasure.UpdateData.set_silver_box_count(u, h[2]);
            Proto.C2SActivity.FreeTreasure.UpdateData.set_glod_box_count(u, h[3]);
            Proto.C2SActivity.FreeTreasure.UpdateData.set_masonry_box_count(u, h[4]);
            Proto.C2SActivity.FreeTreasure.UpdateData.set_king_box_count(u, h[5]);
            IntPtr list = Proto.C2SActivity.FreeTreasure.get_load_rank_list(ft);
            int rank = 0;
            foreach (KeyValuePair<Role, int[]> kv in hunters_.OrderByDescending(k => k.Value[0]))
            {
                IntPtr info = Proto.C2SActivity.FreeTreasure.RankList.add_info(list);
                Proto.C2SActivity.FreeTreasure.RankInfo.set_rank(info, ++rank);
                Proto.C2SActivity.FreeTreasure.RankInfo.set_player_name(info, kv.Key.Name);
                Proto.C2SActivity.FreeTreasure.RankInfo.set_score(info, kv.Value[0]);
                Proto.C2SActivity.FreeTreasure.RankInfo.set_kill_count(info, kv.Value[1]);
                Proto.C2SActivity.FreeTreasure.RankInfo.set_box_count(info, kv.Value[2] + kv.Value[3] + kv.Value[4] + kv.Value[5]);
            }
            MiniGameService.SendActivity(session, answer);
        }
    }
}
