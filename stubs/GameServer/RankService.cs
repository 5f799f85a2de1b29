// Stand-in for the game server: the leaderboards (Misc query_rank_info). Ranks the roles the stand-in keeps (those created
// in the run and the other players' roles of roles.txt, the online ones of online.txt among them) by level, fight value,
// money or achievement points, and GuildService's guilds (sn, level, leader, members) by the members' summed fight value;
// answers query_rank_info_result (type, rank_info or group_rank).
// The hot pages' rank digest (query_rank_digest: type, count) gets rank_digest_result: the top count of that ranking.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GameServer
{
    class RankService
    {
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Server, List<Role>> kept_ = new System.Runtime.CompilerServices.ConditionalWeakTable<Server, List<Role>>();

        readonly Server server_;

        // roles.txt: 其他玩家的角色 (按这个顺序), 一直在线的 (online.txt) 用同一个角色, 加上这里的战斗力、银两、成就点 (帮派: GuildService)
        internal static List<Role> Kept(Server server)
        {
            return kept_.GetValue(server, sv =>
            {
                List<Role> kept = new List<Role>();
                foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "roles.txt")))
                {
                    string[] c = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    if (c.Length < 8 || c[0].StartsWith("#"))
                        continue;
                    Role r = sv.Online.Find(o => o.Name == c[1]) ?? new Role { Sn = int.Parse(c[0]), Name = c[1], Occupation = int.Parse(c[2]), Camp = int.Parse(c[3]), Level = int.Parse(c[4]) };
                    r.Fight = int.Parse(c[5]);
                    r.Money = int.Parse(c[6]);
                    r.AchievePoint = int.Parse(c[7]);
                    kept.Add(r);
                }
                return kept;
            });
        }

        public RankService(Server server)
        {
            server_ = server;
            server.MiscHooks.Add(OnMisc);
        }

        // 替身服务器保存的所有角色
        internal static IEnumerable<Role> AllRoles(Server server)
        {
            return server.Accounts.Values.SelectMany(a => a.Roles).Concat(Kept(server));
        }

        // 一类排行: 值从高到低, 同值按 sn (排行榜、热门活动的名次摘要和排行奖励都用它)
        internal static List<Role> Ranked(Server server, Proto.RankInfo.Type type)
        {
            return AllRoles(server).OrderByDescending(r => Value(r, type)).ThenBy(r => r.Sn).ToList();
        }

        internal static int Value(Role r, Proto.RankInfo.Type type)
        {
            switch (type)
            {
                case Proto.RankInfo.Type.Level: return r.Level;
                case Proto.RankInfo.Type.Equip: return r.Fight;
                case Proto.RankInfo.Type.Money: return r.Money;
                case Proto.RankInfo.Type.Achieve: return r.AchievePoint;
            }
            return 0;
        }

        bool OnMisc(Session session, IntPtr msg)
        {
            if (Proto.Misc.has_query_rank_digest(msg))
                return SendDigest(session, Proto.Misc.get_query_rank_digest(msg));
            if (!Proto.Misc.has_query_rank_info(msg))
                return false;
            Proto.RankInfo.Type type = Proto.Misc.QueryRankInfo.get_type(Proto.Misc.get_query_rank_info(msg));
            IntPtr answer = Proto.Misc.Create();
            Proto.Misc.set_subid(answer, Proto.Misc.query_rank_info_result);
            IntPtr result = Proto.Misc.get_query_rank_info_result(answer);
            Proto.Misc.QueryRankInfoResult.set_type(result, type);
            List<string> shown = new List<string>();
            if (type == Proto.RankInfo.Type.Group)
            {
                foreach (GuildService.Guild g in GuildService.Guilds(server_).OrderByDescending(g => g.Members.Sum(r => r.Fight)).ThenBy(g => g.Sn))
                {
                    Role leader = g.Members[0];                 // 帮主 (GuildService: 第一个成员)
                    IntPtr info = Proto.Misc.QueryRankInfoResult.add_group_rank(result);
                    Proto.GroupRankInfo.set_sn(info, g.Sn);
                    Proto.GroupRankInfo.set_name(info, g.Name);
                    Proto.GroupRankInfo.set_leader_name(info, leader.Name);
                    Proto.GroupRankInfo.set_level(info, g.Level);
                    Proto.GroupRankInfo.set_member_count(info, g.Members.Count);
                    Proto.GroupRankInfo.set_fightvalue(info, g.Members.Sum(r => r.Fight));
                    Proto.GroupRankInfo.set_camp(info, leader.Camp);
                    shown.Add(g.Name + " " + g.Members.Sum(r => r.Fight));
                }
            }
            else
            {
                foreach (Role r in Ranked(server_, type))
                {
                    IntPtr info = Proto.Misc.QueryRankInfoResult.add_rank_info(result);
                    Proto.PlayerRankInfo.set_sn(info, r.Sn);
                    Proto.PlayerRankInfo.set_name(info, r.Name);
                    Proto.PlayerRankInfo.set_occupation(info, r.Occupation);
                    Proto.PlayerRankInfo.set_camp(info, r.Camp);
                    Proto.PlayerRankInfo.set_groupname(info, r.Group);
                    Proto.PlayerRankInfo.set_level(info, r.Level);
                    Proto.PlayerRankInfo.set_money(info, r.Money);
                    Proto.PlayerRankInfo.set_fightvalue(info, r.Fight);
                    Proto.PlayerRankInfo.set_achievepoint(info, r.AchievePoint);
                    shown.Add(r.Name + " " + Value(r, type));
                }
            }
            session.Send(ProtoID.Misc, answer);
            Proto.Misc.Free(answer);
            Console.WriteLine("GameServer: session {0}: rank {1}: {2}", session.NetId, type, string.Join(", ", shown));
            return true;
        }

        // 名次摘要 (热门活动的排行页): 这一类排行的前 count 名 (sn, 名字); 客户端在里面找主角的名次
        bool SendDigest(Session session, IntPtr query)
        {
            Proto.RankInfo.Type type = Proto.Misc.QueryRankInfo.get_type(query);
            List<Role> top = Ranked(server_, type).Take(Proto.Misc.QueryRankInfo.get_count(query)).ToList();
            IntPtr answer = Proto.Misc.Create();
            Proto.Misc.set_subid(answer, Proto.Misc.rank_digest_result);
            IntPtr list = Proto.Misc.get_rank_digest_result(answer);
            Proto.Misc.RankDigestList.set_type(list, type);
            foreach (Role r in top)
            {
                IntPtr digest = Proto.Misc.RankDigestList.add_rank_list(list);
                Proto.Misc.RankDigestList.RankDigest.set_sn(digest, r.Sn);
                Proto.Misc.RankDigestList.RankDigest.set_name(digest, r.Name);
            }
            session.Send(ProtoID.Misc, answer);
            Proto.Misc.Free(answer);
            Console.WriteLine("GameServer: session {0}: rank digest {1}: {2}; role {3} {4}", session.NetId, type, string.Join(", ", top.Select(r => r.Name)),
                session.Role.Sn, top.Contains(session.Role) ? "ranked " + (top.IndexOf(session.Role) + 1) : "not ranked");
            return true;
        }
    }
}
