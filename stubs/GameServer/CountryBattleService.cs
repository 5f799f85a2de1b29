// Stand-in for the game server: the country melee (C2SCountry country_melee, activity 68) and the country war (C2SCountry
// country_war); the game configs country_melee and country_war (data/gameconfig/, sent by DailyAwardService).
// Melee: the enter request takes one of the day's entries of Activity.txt row 68 (ActivityService.EnterMap: a second is
// refused) to the map of country_melee MapID (Map.txt type 8), where a fighter of each other camp (Role.txt 20350 + camp)
// enters; each one the player's attacks strike down (FightService) scores country_melee PlayerSocre: the answer is the
// role's score and rank (my_rank_info) and the roles of the melee by score (rank_resp). At each ping a fighter left strikes
// the living player for 5 x its Role.txt level, as a field map's monster does. A relive in place (Misc item_relive 1,
// MiscService) costs the map's Map.txt ReliveCost ingots.
// War (only in a run with --war-at-ping N): at a role's Nth ping (Server.WarAtPing) its camp goes to war with the next
// camp ((camp + 1) % 3) for 30 minutes: the
// roles in the world get the GameMessage sub-event country_war_begin; the summary (CountryWarLogInfo) tells the camps, the
// begin and end time and the seconds left. The enter request of a role of a camp at war (else, or no war:
// COUNTRY_WAR_NOT_OPEN; a second entry: ENTER_COUNT_LIMIT) goes to the map of country_war MapID[camp1 + camp2] (Map.txt
// type 6), where the monsters of country_war Monsters enter; each one struck down scores its PlayerScore for the role and
// its CountryScore for the camp (my_rank, rank: the roles of the war by score); the defences (DefenceSN, by refid) tell
// their hp (defence). A defence struck down ends the war: country_war_end, the summary with the camp of more score winning.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace GameServer
{
    class CountryBattleService
    {
        const int ACT_MELEE = 68, MELEE = 18, WAR = 17;          // 活动ID; C2SCountry 的 subid
        const int FIGHTER = 20350, FIGHTER_SN = 720000, WAR_SN = 730000, MODEL = 20002;   // 敌人用流寇的模型 (res/role/20002.role)
        const int WAR_SECONDS = 30 * 60;

        readonly Dictionary<int, string> names_ = new Dictionary<int, string>();            // Role.txt
        readonly Server server_;
        readonly Dictionary<Role, int> melee_ = new Dictionary<Role, int>(), war_ = new Dictionary<Role, int>();   // 角色 -> 积分
        readonly int[] campScore_ = new int[3];
        DateTime begin_;                                         // 国战开始 (MinValue: 没有)
        int camp1_, camp2_, result_;                             // result_: 胜方阵营 + 1, 平局 camp1 + camp2 + 2, 0: 未结束

        public CountryBattleService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.C2SCountry, OnCountry);
            server.Register(ProtoID.Misc, OnMisc);
            server.Register(ProtoID.World, OnWorld);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Role.txt"))
                names_[int.Parse(row["ID"])] = row["Name"];
        }

        static int MeleeMap { get { return DailyAwardService.Config("country_melee").GetProperty("MapID").GetInt32(); } }

        static JsonElement War { get { return DailyAwardService.Config("country_war"); } }

        int WarMap { get { return War.GetProperty("MapID")[camp1_ + camp2_].GetInt32(); } }

        bool Waring { get { return begin_ != DateTime.MinValue && result_ == 0; } }

        void OnCountry(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null)
                return;
            if (Proto.C2SCountry.has_country_melee(msg))
            {
                IntPtr req = Proto.C2SCountry.get_country_melee(msg);
                if (Proto.C2SCountry.CountryMelee.has_enter_req(req))
                {
                    int entered = role.ActEnterCount.GetValueOrDefault(ACT_MELEE);
                    server_.Activities.EnterMap(session, ACT_MELEE, MeleeMap, 0);
                    if (role.ActEnterCount.GetValueOrDefault(ACT_MELEE) > entered)
                        melee_[role] = 0;
                }
                if (melee_.ContainsKey(role))
                    SendMelee(session);
            }
            if (!Proto.C2SCountry.has_country_war(msg))
                return;
            IntPtr war = Proto.C2SCountry.get_country_war(msg);
            WarTime(session);
            if (Proto.C2SCountry.CountryWar.has_summary_req(war))
                SendSummary(session);
            else if (Proto.C2SCountry.CountryWar.has_enter_req(war))
            {
                int code = !Waring || (role.Camp != camp1_ && role.Camp != camp2_) ? StrDef.COUNTRY_WAR_NOT_OPEN : war_.ContainsKey(role) ? StrDef.ENTER_COUNT_LIMIT : 0;
                if (code != 0)
                {
                    DailyAwardService.Tell(session, code, string.Format("country war enter of role {0} (camp {1}) refused", role.Sn, role.Camp));
                    return;
                }
                war_[role] = 0;
                Console.WriteLine("GameServer: session {0}: role {1} enters the war of camps {2} and {3}: map {4}", session.NetId, role.Sn, camp1_, camp2_, WarMap);
                DungeonService.EnterActivityMap(session, WarMap);
            }
            else if (war_.ContainsKey(role))
                SendWar(session);
        }

        // ping: 国战到时开始、结束; 混战地图上剩下的敌人打活着的主角一下, 伤害 5 x Role.txt 等级
        void OnMisc(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (!Proto.Misc.has_ping(msg) || role == null)
                return;
            WarTime(session);
            int fighter = FightService.Of(session).Keys.FirstOrDefault(sn => sn >= FIGHTER_SN && sn < WAR_SN);
            if (role.Map == MeleeMap && fighter != 0)
                FightService.Strike(session, fighter, 5 * FightService.Level(FightService.Of(session)[fighter].Refid), " in the melee");
        }

        // 混战、国战地图载入完: 敌人出现 (DungeonService 之后: 它让守城兵离开)
        void OnWorld(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (!Proto.World.has_show_player(msg) || role == null)
                return;
            List<int[]> foes = new List<int[]>();                   // {refid, sn}
            if (role.Map == MeleeMap && melee_.ContainsKey(role))
            {
                for (int camp = 0; camp < 3; camp++)
                    if (camp != role.Camp)
                        foes.Add(new[] { FIGHTER + camp, FIGHTER_SN + camp });
            }
            else if (war_.ContainsKey(role) && role.Map == WarMap && Waring)
            {
                foreach (JsonElement m in War.GetProperty("Monsters").EnumerateArray())
                    foes.Add(new[] { Foe(session, m.GetProperty("ID").GetInt32()), WAR_SN + foes.Count });
            }
            for (int i = 0; i < foes.Count; i++)
            {
                int refid = foes[i][0];
                float x = role.X - 1 - i * 0.5f, y = role.Y + 1;
                DungeonService.Enter(session, refid, MODEL, foes[i][1], names_[refid], x, y);
                FightService.Add(session, foes[i][1], refid, x, y, s => Struck(s, refid));
            }
            if (role.Map == WarMap && war_.ContainsKey(role))
                SendWar(session);
        }

        // 主角击倒一个敌人: 混战 PlayerSocre; 国战 Monsters 的 PlayerScore (角色)、CountryScore (阵营), 城防倒下国战结束
        void Struck(Session session, int refid)
        {
            Role role = session.Role;
            if (role.Map == MeleeMap)
            {
                melee_[role] += DailyAwardService.Config("country_melee").GetProperty("PlayerSocre").GetInt32();
                Console.WriteLine("GameServer: session {0}: melee: role {1} strikes down {2}: score {3}", session.NetId, role.Sn, names_[refid], melee_[role]);
                SendMelee(session);
                return;
            }
            JsonElement m = War.GetProperty("Monsters").EnumerateArray().First(e => Foe(session, e.GetProperty("ID").GetInt32()) == refid);
            war_[role] += m.GetProperty("PlayerScore").GetInt32();
            campScore_[role.Camp] += m.GetProperty("CountryScore").GetInt32();
            Console.WriteLine("GameServer: session {0}: war: role {1} strikes down {2}: score {3}, camp {4} score {5}", session.NetId, role.Sn, names_[refid], war_[role], role.Camp, campScore_[role.Camp]);
            SendWar(session);
            if (War.GetProperty("DefenceSN").EnumerateArray().Any(d => Foe(session, d.GetInt32()) == refid))
                EndWar(session);
        }

        // 国战的敌人是敌方阵营的: country_war 的 Monsters、DefenceSN 是魏国 (阵营 1) 的, 别的阵营的是 Role.txt 的 ID - 1 + 阵营
        int Foe(Session session, int id)
        {
            return id - 1 + (camp1_ == session.Role.Camp ? camp2_ : camp1_);
        }

        void EndWar(Session session)
        {
            result_ = campScore_[camp1_] > campScore_[camp2_] ? camp1_ + 1 : campScore_[camp2_] > campScore_[camp1_] ? camp2_ + 1 : camp1_ + camp2_ + 2;
            Console.WriteLine("GameServer: session {0}: the war of camps {1} and {2} ends: scores {3}:{4}, result {5}", session.NetId, camp1_, camp2_, campScore_[camp1_], campScore_[camp2_], result_);
            Broadcast(Proto.GameMessage.SubType.country_war_end);
            foreach (Session s in server_.Sessions.Where(s => s.Role != null))
                SendSummary(s);
        }

        // 角色的第 WarAtPing 次 ping 起它的阵营和下一个阵营开战 (ping 或国战的请求时), 30 分钟后结束; 没有 --war-at-ping 不开战
        void WarTime(Session session)
        {
            if (begin_ == DateTime.MinValue && session.Pings >= server_.WarAtPing)
            {
                begin_ = DateTime.UtcNow;
                camp1_ = session.Role.Camp;
                camp2_ = (camp1_ + 1) % 3;
                Console.WriteLine("GameServer: session {0}: the war of camps {1} and {2} begins", session.NetId, camp1_, camp2_);
                Broadcast(Proto.GameMessage.SubType.country_war_begin);
            }
            else if (Waring && DateTime.UtcNow >= begin_.AddSeconds(WAR_SECONDS))
                EndWar(session);
        }

        // 国战开始、结束的子事件: 发给世界里的角色
        void Broadcast(Proto.GameMessage.SubType what)
        {
            foreach (Session s in server_.Sessions.Where(s => s.Role != null))
            {
                IntPtr gm = Proto.GameMessage.Create();
                Proto.GameMessage.set_type(gm, Proto.GameMessage.Type.SubEvent);
                Proto.GameMessage.set_sub_type(gm, what);
                s.Send(ProtoID.GameMessage, gm);
                Proto.GameMessage.Free(gm);
            }
        }

        static IntPtr Answer(int subid, out IntPtr sub)
        {
            IntPtr answer = Proto.C2SCountry.Create();
            Proto.C2SCountry.set_subid(answer, subid);
            sub = subid == MELEE ? Proto.C2SCountry.get_country_melee(answer) : Proto.C2SCountry.get_country_war(answer);
            return answer;
        }

        static void Send(Session session, IntPtr answer)
        {
            session.Send(ProtoID.C2SCountry, answer);
            Proto.C2SCountry.Free(answer);
        }

        // 名次: 按积分
        static List<Role> Ranked(Dictionary<Role, int> scores)
        {
            return scores.Keys.OrderByDescending(r => scores[r]).ThenBy(r => r.Sn).ToList();
        }

        // 混战: 我的积分和名次 (7), 积分榜 (6)
        void SendMelee(Session session)
        {
            List<Role> ranked = Ranked(melee_);
            IntPtr sub, answer = Answer(MELEE, out sub);
            Proto.C2SCountry.CountryMelee.set_subid(sub, Proto.C2SCountry.CountryMelee.my_rank_info);
            IntPtr my = Proto.C2SCountry.CountryMelee.get_my_rank_info(sub);
            Proto.C2SCountry.MyRankInfo.set_score(my, melee_[session.Role]);
            Proto.C2SCountry.MyRankInfo.set_rank(my, ranked.IndexOf(session.Role) + 1);
            Send(session, answer);
            answer = Answer(MELEE, out sub);
            Proto.C2SCountry.CountryMelee.set_subid(sub, Proto.C2SCountry.CountryMelee.rank_resp);
            IntPtr list = Proto.C2SCountry.CountryMelee.get_rank_resp(sub);
            foreach (Role r in ranked)
            {
                IntPtr info = Proto.CountryMeleeRankInfoList.add_info(list);
                Proto.CountryMeleeRankInfo.set_player_sn(info, r.Sn);
                Proto.CountryMeleeRankInfo.set_player_name(info, r.Name);
                Proto.CountryMeleeRankInfo.set_player_lv(info, r.Level);
                Proto.CountryMeleeRankInfo.set_fight_value(info, r.Fight);
                Proto.CountryMeleeRankInfo.set_score(info, melee_[r]);
                Proto.CountryMeleeRankInfo.set_camp(info, r.Camp);
            }
            Send(session, answer);
            Console.WriteLine("GameServer: session {0}: melee rank: {1}", session.NetId, string.Join(", ", ranked.Select(r => r.Name + " " + melee_[r])));
        }

        // 国战概况 (1): 交战的阵营、开始结束时间、剩余秒数, 结果
        void SendSummary(Session session)
        {
            IntPtr sub, answer = Answer(WAR, out sub);
            Proto.C2SCountry.CountryWar.set_subid(sub, Proto.C2SCountry.WarSubID.summary);
            IntPtr log = Proto.C2SCountry.CountryWar.get_summary_resp(sub);
            if (begin_ != DateTime.MinValue)
            {
                uint begin = (uint)new DateTimeOffset(begin_).ToUnixTimeSeconds();
                Native.set_camp1(log, camp1_);
                Native.set_camp2(log, camp2_);
                Native.set_fight_result(log, result_);
                Native.set_begin_time(log, begin);
                Native.set_end_time(log, begin + WAR_SECONDS);
                Native.set_param(log, Waring ? (int)(begin_.AddSeconds(WAR_SECONDS) - DateTime.UtcNow).TotalSeconds : 0);
                Native.set_is_end(log, Waring ? 0 : 1);
            }
            Send(session, answer);
            Console.WriteLine("GameServer: session {0}: war summary: {1}", session.NetId, begin_ == DateTime.MinValue ? "no war" : string.Format("camps {0} and {1}, {2}", camp1_, camp2_, Waring ? "waring" : "result " + result_));
        }

        // 国战: 我的积分 (3), 积分榜 (2), 城防 (5)
        void SendWar(Session session)
        {
            List<Role> ranked = Ranked(war_);
            IntPtr sub, answer = Answer(WAR, out sub);
            Proto.C2SCountry.CountryWar.set_subid(sub, Proto.C2SCountry.WarSubID.my_rank);
            IntPtr my = Proto.C2SCountry.CountryWar.get_my_rank_info(sub);
            Proto.C2SCountry.MyRankInfo.set_score(my, war_[session.Role]);
            Proto.C2SCountry.MyRankInfo.set_rank(my, ranked.IndexOf(session.Role) + 1);
            Send(session, answer);
            answer = Answer(WAR, out sub);
            Proto.C2SCountry.CountryWar.set_subid(sub, Proto.C2SCountry.WarSubID.rank);
            IntPtr list = Proto.C2SCountry.CountryWar.get_rank_resp(sub);
            foreach (Role r in ranked)
            {
                IntPtr info = Proto.CountryWarRankInfoList.add_info(list);
                Native.set_player_sn(info, r.Sn);
                Native.set_player_name(info, r.Name);
                Native.set_player_lv(info, r.Level);
                Native.set_score(info, war_[r]);
                Native.set_camp(info, r.Camp);
            }
            Send(session, answer);
            answer = Answer(WAR, out sub);
            Proto.C2SCountry.CountryWar.set_subid(sub, Proto.C2SCountry.WarSubID.defence);
            IntPtr defences = Proto.C2SCountry.CountryWar.get_defence_resp(sub);
            List<string> told = new List<string>();
            foreach (int d in War.GetProperty("DefenceSN").EnumerateArray().Select(e => Foe(session, e.GetInt32())))
            {
                FightService.Monster m = FightService.Of(session).Values.FirstOrDefault(v => v.Refid == d);
                IntPtr info = Proto.C2SCountry.DefenceInfoList.add_info(defences);
                Proto.C2SCountry.DefenceInfo.set_name(info, names_[d]);
                Proto.C2SCountry.DefenceInfo.set_camp(info, camp1_ == session.Role.Camp ? camp2_ : camp1_);
                Proto.C2SCountry.DefenceInfo.set_cur_hp(info, m != null ? m.Hp : 0);
                Proto.C2SCountry.DefenceInfo.set_total_hp(info, FightService.MaxHp(d));
                told.Add(string.Format("{0} {1}/{2}", names_[d], m != null ? m.Hp : 0, FightService.MaxHp(d)));
            }
            Send(session, answer);
            Console.WriteLine("GameServer: session {0}: war rank: {1}; defences: {2}", session.NetId, string.Join(", ", ranked.Select(r => r.Name + " " + war_[r])), string.Join(", ", told));
        }

        // 游戏的绑定只读的字段 (CountryWarLogInfo, CountryWarRankInfo) 的写入口
        static class Native
        {
            [DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_set_camp1", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_camp1(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_set_camp2", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_camp2(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_set_fight_result", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_fight_result(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_set_begin_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_begin_time(IntPtr obj, uint val);
            [DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_set_end_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_end_time(IntPtr obj, uint val);
            [DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_set_param", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_param(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_set_is_end", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_is_end(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_player_sn(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_set_player_name", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_player_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_set_player_lv", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_player_lv(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_set_score", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_score(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_set_camp", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_camp(IntPtr obj, int val);
        }
    }
}
