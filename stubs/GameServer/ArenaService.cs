// Stand-in for the game server: the offline arena (C2SActivity offline_arena). The arena ranks are the order of roles.txt,
// the run's roles after them. Info: the role's rank, the three roles ranked just above it as opponents, its fight records,
// and its pending day reward (property 49). A challenge uses one of the day's free entries of data/res/resource/Activity.txt
// (none left: GameMessage ENTER_COUNT_LIMIT; the info sends the entries used as Misc set_enter); the higher fight value wins, and a win swaps the two ranks; the fight is answered
// with the info (the new rank, opponents and records). Claiming the reward
// puts the day award of the rank into the bag. Top rank: the first ten. The battlefield match (online arena) finds the kept
// role whose fight value is nearest the player's.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
    class ArenaService
    {
        const int ACT_OFFLINE_ARENA = 6;                 // ActivityType.OfflineArena
        const int PROP_ARENA_REWARD = 49;                // MainPlayer.OnPropertySync: OfflineArenaRewardCount
        static readonly int[][] DayAwards = { new[] { 3, 20001, 3 }, new[] { int.MaxValue, 20001, 1 } };   // {排名下限, 物品, 数量}

        class State
        {
            public int Used;                             // 今天已挑战次数
            public int Reward = 1;                       // 待领的每日排名奖励
            public List<object[]> Records = new List<object[]>();   // {对手名字, 名次变化, 胜, 主动}
        }

        readonly Server server_;
        readonly List<Role> ranks_ = new List<Role>();
        readonly Dictionary<int, State> states_ = new Dictionary<int, State>();
        readonly int free_;

        public ArenaService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.C2SActivity, OnActivity);
            ranks_.AddRange(RankService.Kept(server));
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Activity.txt"))
                if (row["ID"] == ACT_OFFLINE_ARENA.ToString())
                    free_ = int.Parse(row["FreeEnterCount"]);
        }

        int RankOf(Role role)
        {
            if (!ranks_.Contains(role))
                ranks_.Add(role);
            return ranks_.IndexOf(role) + 1;
        }

        void OnActivity(Session session, IntPtr msg)
        {
            if (session.Role != null && (Proto.C2SActivity.has_online_arena_start_match(msg) || Proto.C2SActivity.has_online_arena_cancel_match(msg)))
                Match(session, Proto.C2SActivity.has_online_arena_start_match(msg));
            if (session.Role == null || !Proto.C2SActivity.has_offline_arena(msg))
                return;
            IntPtr arena = Proto.C2SActivity.get_offline_arena(msg);
            State st;
            if (!states_.TryGetValue(session.Role.Sn, out st))
                states_[session.Role.Sn] = st = new State();
            if (Proto.C2SActivity.OfflineArenaMsg.has_request_fight(arena))
                Fight(session, st, Proto.C2SActivity.OfflineArenaMsg.RequestFight.get_sn(Proto.C2SActivity.OfflineArenaMsg.get_request_fight(arena)));
            else if (Proto.C2SActivity.OfflineArenaMsg.has_request_reward(arena))
                Reward(session, st);
            else if (Proto.C2SActivity.OfflineArenaMsg.has_request_top_rank(arena))
                Send(session, Proto.C2SActivity.OfflineArenaMsg.top_rank, st, ranks_.Take(10));
            else if (Proto.C2SActivity.OfflineArenaMsg.has_request_info(arena))
                Info(session, st);
        }

        void Info(Session session, State st)
        {
            int rank = RankOf(session.Role);
            DungeonService.SendEntered(session, ACT_OFFLINE_ARENA, st.Used, 1);     // 今天已挑战的次数: 窗口的剩余次数
            Send(session, Proto.C2SActivity.OfflineArenaMsg.info, st, ranks_.Skip(Math.Max(0, rank - 4)).Take(Math.Min(3, rank - 1)));
            ItemService.SendProps(session, PROP_ARENA_REWARD, st.Reward);
        }

        void Send(Session session, int subid, State st, IEnumerable<Role> roles)
        {
            IntPtr answer = Proto.C2SActivity.Create();
            IntPtr arena = Proto.C2SActivity.get_offline_arena(answer);
            Proto.C2SActivity.OfflineArenaMsg.set_subid(arena, subid);
            IntPtr details = subid == Proto.C2SActivity.OfflineArenaMsg.info ? Proto.C2SActivity.OfflineArenaMsg.get_info(arena) : Proto.C2SActivity.OfflineArenaMsg.get_top_rank(arena);
            Proto.C2SActivity.OfflineArenaMsg.Details.set_rank(details, RankOf(session.Role));
            List<string> shown = new List<string>();
            foreach (Role r in roles)
            {
                IntPtr p = Proto.C2SActivity.OfflineArenaMsg.Details.add_rank_list(details);
                ServerProto.ArenaRankInfo.set_sn(p, r.Sn);
                ServerProto.ArenaRankInfo.set_rank(p, RankOf(r));
                ServerProto.ArenaRankInfo.set_name(p, r.Name);
                ServerProto.ArenaRankInfo.set_level(p, r.Level);
                ServerProto.ArenaRankInfo.set_occupation(p, r.Occupation);
                ServerProto.ArenaRankInfo.set_fight_value(p, r.Fight);
                shown.Add(RankOf(r) + " " + r.Name + " " + r.Fight);
            }
            foreach (object[] rec in st.Records)
            {
                IntPtr p = Proto.C2SActivity.OfflineArenaMsg.Details.add_records(details);
                Proto.OfflineArena.FightRecord.set_name(p, (string)rec[0]);
                Proto.OfflineArena.FightRecord.set_rank_change(p, (int)rec[1]);
                Proto.OfflineArena.FightRecord.set_win(p, (bool)rec[2]);
                Proto.OfflineArena.FightRecord.set_active(p, (bool)rec[3]);
            }
            session.Send(ProtoID.C2SActivity, answer);
            Proto.C2SActivity.Free(answer);
            Console.WriteLine("GameServer: session {0}: offline arena {1}: rank {2}, {3}", session.NetId,
                subid == Proto.C2SActivity.OfflineArenaMsg.info ? "info" : "top ranks", RankOf(session.Role), string.Join(", ", shown));
        }

        void Fight(Session session, State st, int sn)
        {
            Role target = ranks_.Find(r => r.Sn == sn);
            int rank = RankOf(session.Role);
            if (st.Used >= free_ || target == null || RankOf(target) >= rank)
            {
                DailyAwardService.Tell(session, st.Used >= free_ ? StrDef.ENTER_COUNT_LIMIT : StrDef.INVALID_PARAMETER,
                    string.Format("offline arena fight {0} refused ({1}/{2} challenges used)", sn, st.Used, free_));
                return;
            }
            st.Used++;
            session.Role.ActEnterCount[ACT_OFFLINE_ARENA] = st.Used;             // 活动列表的剩余次数 (重新登录时在主角数据里)
            bool win = session.Role.Fight > target.Fight;
            int other = RankOf(target);
            if (win)
            {
                ranks_[rank - 1] = target;
                ranks_[other - 1] = session.Role;
            }
            st.Records.Add(new object[] { target.Name, win ? rank - other : 0, win, true });
            Console.WriteLine("GameServer: session {0}: offline arena: {1} (fight {2}) challenges {3} (rank {4}, fight {5}): {6}, rank {7}",
                session.NetId, session.Role.Name, session.Role.Fight, target.Name, other, target.Fight, win ? "win" : "lose", RankOf(session.Role));
            Info(session, st);
        }

        void Reward(Session session, State st)
        {
            int rank = RankOf(session.Role);
            int[] award = DayAwards.First(a => rank <= a[0]);
            if (st.Reward == 0 || !ItemService.GiveItem(session, award[1], award[2]))
            {
                DailyAwardService.Tell(session, st.Reward == 0 ? StrDef.INVALID_PARAMETER : StrDef.AWARD_BAG_NOT_ENOUGH, "offline arena reward refused");
                return;
            }
            st.Reward = 0;
            ItemService.SendProps(session, PROP_ARENA_REWARD, 0);
            Console.WriteLine("GameServer: session {0}: offline arena reward of rank {1}: item {2} x{3}", session.NetId, rank, award[1], award[2]);
        }
        // 沙场点将 (在线竞技场) 匹配: 战斗力和主角最接近的保存角色; 取消只记下
        void Match(Session session, bool start)
        {
            if (!start)
            {
                Console.WriteLine("GameServer: session {0}: battlefield match cancelled", session.NetId);
                return;
            }
            Role rival = ranks_.Where(r => r != session.Role).OrderBy(r => Math.Abs(r.Fight - session.Role.Fight)).FirstOrDefault();
            IntPtr answer = Proto.C2SActivity.Create();
            IntPtr m = Proto.C2SActivity.get_online_arena_match_result(answer);
            Proto.C2SActivity.MatchResult.set_success(m, rival != null);
            if (rival != null)
            {
                Proto.C2SActivity.MatchResult.set_sn(m, rival.Sn);
                Proto.C2SActivity.MatchResult.set_name(m, rival.Name);
                Proto.C2SActivity.MatchResult.set_camp(m, rival.Camp);
                Proto.C2SActivity.MatchResult.set_occupation(m, rival.Occupation);
                Proto.C2SActivity.MatchResult.set_level(m, rival.Level);
                Proto.C2SActivity.MatchResult.set_fight_value(m, rival.Fight);
                Proto.C2SActivity.MatchResult.set_total_count(m, 0);
                Proto.C2SActivity.MatchResult.set_win_count(m, 0);
            }
            session.Send(ProtoID.C2SActivity, answer);
            Proto.C2SActivity.Free(answer);
            Console.WriteLine("GameServer: session {0}: battlefield match for {1} (fight {2}): {3}", session.NetId, session.Role.Name, session.Role.Fight,
                rival == null ? "nobody" : rival.Name + " (fight " + rival.Fight + ")");
        }
    }
}
