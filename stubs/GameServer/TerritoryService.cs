// Stand-in for the game server: the guild territory battle (activity 33, C2SActivity group_territory) on the territories
// of the game config group_territory (data/gameconfig/, sent at world entry). The territory tab's info names the strongest
// guild (the one holding the most territories) and its leader. Entering a territory (enter_req: its ID) needs a guild
// (GROUP_NOT_EXISTS), the activity open in the times the role got at world entry (ActivityService) and opened by the guild's
// leader (Activity.txt InitOpen 0: GuildService; either not: ACTIVIT_IS_CLOSEED) and
// the territory's battle of the day not over (ENTER_COUNT_LIMIT); the role goes to the territory's MapID (Map.txt), where
// the defenders of the map's Monster column and the territory's flag (RoleID, Role.txt) enter. The player's attacks strike
// them down (FightService), each one a point of the role's score; the flag's fall ends the battle: the guild whose members
// scored most holds the territory, and each fighter on the map gets the result (GroupTerritory result: its rank by score,
// 0 without a point; the holder and its leader), World dungeon_finished and dungeon_result, and the awards of Misc.txt 13
// (silver p2, exp p3 of the role's level) x the BattleAward rates of the participation and of the rank, paid as it leaves
// the map (the result window shows them by the level they were counted at). Leaving goes back (DungeonService). The award (award_req): the Award of each territory the role's guild holds, once a day
// (GROUP_TERR_GOT_AWARD); none held: GROUP_TERR_HASNT_TERRITORY.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Xml;

namespace GameServer
{
    class TerritoryService
    {
        const int ACT_TERRITORY = 33;                    // 领地争夺战
        const int MISC_GROUP_TERRITORY = 13;             // Misc.txt (客户端 MiscConfig.GROUP_TERRITORY)
        const int DEFENDER_SN = 720000, FLAG_SN = 720100, DEFENDERS = 2, APPR = 20001;     // 用守城兵的模型

        class Battle
        {
            public Dictionary<Role, int> Scores = new Dictionary<Role, int>();    // 进过这块领地的角色: 击倒数
            public string Holder;                                                 // 战斗结束后占领的帮会
        }

        readonly Server server_;
        readonly Dictionary<int, Battle> battles_ = new Dictionary<int, Battle>();       // 领地ID -> 今天的战斗
        readonly Dictionary<Role, int> at_ = new Dictionary<Role, int>();                 // 角色进的领地
        readonly HashSet<Role> claimed_ = new HashSet<Role>();                            // 今天领过领地奖励的角色
        readonly Dictionary<Role, int[]> awards_ = new Dictionary<Role, int[]>();         // 战斗结束时算的奖励 {经验, 银两}, 离开领地地图时给
        readonly List<int[]> levels_ = new List<int[]>();                                 // Misc.txt 13 各级: {银两, 经验}
        readonly Dictionary<int, Dictionary<string, string>> maps_ = new Dictionary<int, Dictionary<string, string>>();

        public TerritoryService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.C2SActivity, OnActivity);
            server.Register(ProtoID.World, OnWorld);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Map.txt"))
                maps_[int.Parse(row["ID"])] = row;
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Misc.txt").Where(r => r["ID"] == MISC_GROUP_TERRITORY.ToString()))
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(row["misc_conf"]);
                foreach (XmlElement item in doc.DocumentElement.SelectNodes("item"))
                    levels_.Add(new[] { int.Parse(item.GetAttribute("p2")), int.Parse(item.GetAttribute("p3")) });
            }
        }

        static JsonElement Config()
        {
            return DailyAwardService.Config("group_territory");
        }

        static JsonElement? Territory(int id)
        {
            foreach (JsonElement t in Config().GetProperty("Territories").EnumerateArray())
            {
                if (t.GetProperty("ID").GetInt32() == id)
                    return t;
            }
            return null;
        }

        Battle BattleOf(int id)
        {
            Battle battle;
            if (!battles_.TryGetValue(id, out battle))
                battles_[id] = battle = new Battle();
            return battle;
        }

        void OnActivity(Session session, IntPtr msg)
        {
            if (session.Role == null || !Proto.C2SActivity.has_group_territory(msg))
                return;
            IntPtr territory = Proto.C2SActivity.get_group_territory(msg);
            if (Proto.C2SActivity.GroupTerritory.has_enter_req(territory))
                Enter(session, Proto.RefID.get_refid(Proto.C2SActivity.GroupTerritory.get_enter_req(territory)));
            if (Proto.C2SActivity.GroupTerritory.has_award_req(territory))
                Claim(session);
            if (Proto.C2SActivity.GroupTerritory.has_terrs_info_req(territory))
                SendInfo(session);
        }

        // 领地信息: 最强帮会 (占的领地最多) 和它的帮主
        void SendInfo(Session session)
        {
            string first = battles_.Values.Where(b => b.Holder != null).GroupBy(b => b.Holder).OrderByDescending(g => g.Count()).Select(g => g.Key).FirstOrDefault();
            IntPtr answer = Proto.C2SActivity.Create();
            IntPtr list = Proto.C2SActivity.GroupTerritory.get_terrs_info_resp(Proto.C2SActivity.get_group_territory(answer));
            if (first != null)
            {
                Proto.C2SActivity.GroupTerritory.TerritoryInfoList.set_first_group_name(list, first);
                Proto.C2SActivity.GroupTerritory.TerritoryInfoList.set_first_player_name(list, GuildService.LeaderOf(server_, first));
            }
            session.Send(ProtoID.C2SActivity, answer);
            Proto.C2SActivity.Free(answer);
            Console.WriteLine("GameServer: session {0}: territory info: {1}", session.NetId, first == null ? "no guild holds a territory"
                : string.Join(", ", battles_.Where(b => b.Value.Holder != null).Select(b => Territory(b.Key).Value.GetProperty("Name").GetString() + " held by " + b.Value.Holder)));
        }

        void Enter(Session session, int id)
        {
            Role role = session.Role;
            JsonElement? t = Territory(id);
            int code = role.Group.Length == 0 ? StrDef.GROUP_NOT_EXISTS : !ActivityService.Of(server_).IsOpen(session, ACT_TERRITORY) || !GuildService.ActOpen(server_, role, ACT_TERRITORY) ? StrDef.ACTIVIT_IS_CLOSEED
                     : t == null ? StrDef.INVALID_PARAMETER : BattleOf(id).Holder != null ? StrDef.ENTER_COUNT_LIMIT : 0;
            if (code != 0)
            {
                DailyAwardService.Tell(session, code, string.Format("territory {0} enter of role {1} (guild \"{2}\") refused", id, role.Sn, role.Group));
                return;
            }
            Battle battle = BattleOf(id);
            if (!battle.Scores.ContainsKey(role))
                battle.Scores[role] = 0;
            at_[role] = id;
            int map = t.Value.GetProperty("MapID").GetInt32();
            Console.WriteLine("GameServer: session {0}: role {1} (guild {2}) enters territory {3} {4}: map {5}", session.NetId, role.Sn, role.Group, id, t.Value.GetProperty("Name").GetString(), map);
            DungeonService.EnterActivityMap(session, map);
        }

        // 领地的地图载入完: 守卫 (地图的 Monster) 和帅旗 (领地的 RoleID) 出现在主角身边 (技能距离之内, 守卫近些)
        void OnWorld(Session session, IntPtr msg)
        {
            int id;
            int[] award;
            if (session.Role != null && Proto.World.has_exit_dungeon(msg) && awards_.Remove(session.Role, out award))
            {
                ItemService.AddExpMoney(session, award[0], award[1]);     // 结算窗口按给之前的等级显示过了
                Console.WriteLine("GameServer: session {0}: role {1} leaves the territory battle: exp +{2}, silver +{3} (level {4}, silver {5})",
                    session.NetId, session.Role.Sn, award[0], award[1], session.Role.Level, session.Role.Money);
            }
            if (session.Role == null || !Proto.World.has_show_player(msg) || !at_.TryGetValue(session.Role, out id))
                return;
            JsonElement t = Territory(id).Value;
            int map = t.GetProperty("MapID").GetInt32(), flag = t.GetProperty("RoleID").GetInt32(), defender = int.Parse(maps_[map]["Monster"]);
            Role role = session.Role;
            if (role.Map != map || BattleOf(id).Holder != null)
                return;
            for (int i = 0; i < DEFENDERS; i++)
            {
                DungeonService.Enter(session, defender, APPR, DEFENDER_SN + i, maps_[map]["Name"] + "守卫", role.X - 1 - i * 0.5f, role.Y + 1);
                FightService.Add(session, DEFENDER_SN + i, defender, role.X - 1 - i * 0.5f, role.Y + 1, s => Score(s, id, false));
            }
            DungeonService.Enter(session, flag, APPR, FLAG_SN, t.GetProperty("Name").GetString() + "帅旗", role.X + 1.5f, role.Y + 1.2f);
            FightService.Add(session, FLAG_SN, flag, role.X + 1.5f, role.Y + 1.2f, s => Score(s, id, true));
        }

        // 主角击倒守卫或帅旗: 得一分; 帅旗倒下战斗结束
        void Score(Session session, int id, bool flag)
        {
            Battle battle = BattleOf(id);
            battle.Scores[session.Role]++;
            Console.WriteLine("GameServer: session {0}: territory {1}: role {2} strikes down the {3}, score {4}", session.NetId, id, session.Role.Sn, flag ? "flag" : "defender", battle.Scores[session.Role]);
            if (!flag || battle.Holder != null)
                return;
            // 得分最多的帮会占领
            battle.Holder = battle.Scores.GroupBy(s => s.Key.Group).OrderByDescending(g => g.Sum(s => s.Value)).First().Key;
            Console.WriteLine("GameServer: territory {0} {1} taken by guild {2}", id, Territory(id).Value.GetProperty("Name").GetString(), battle.Holder);
            List<Role> ranked = battle.Scores.Where(s => s.Value > 0).OrderByDescending(s => s.Value).Select(s => s.Key).ToList();
            foreach (Role role in battle.Scores.Keys)
            {
                Session s = OnlineRoles.SessionOf(server_, role);
                if (s != null && role.Map == Territory(id).Value.GetProperty("MapID").GetInt32())
                    Finish(s, battle, ranked.IndexOf(role) + 1);
            }
        }

        // 战斗结束: 结果 (名次, 占领的帮会和帮主), 副本完成和结算; 参与奖和名次奖 (Misc.txt 13 的本级 x BattleAward 的比例)
        void Finish(Session session, Battle battle, int rank)
        {
            foreach (int sn in FightService.Of(session).Keys.Where(sn => sn >= DEFENDER_SN && sn <= FLAG_SN).ToList())
            {
                FightService.Remove(session, sn);
                DungeonService.Leave(session, sn);
            }
            IntPtr answer = Proto.C2SActivity.Create();
            IntPtr result = Proto.C2SActivity.GroupTerritory.get_result(Proto.C2SActivity.get_group_territory(answer));
            Proto.C2SActivity.GroupTerritory.ActResult.set_rank(result, rank);
            Proto.C2SActivity.GroupTerritory.ActResult.set_group_name(result, battle.Holder);
            Proto.C2SActivity.GroupTerritory.ActResult.set_group_leader(result, GuildService.LeaderOf(server_, battle.Holder));
            session.Send(ProtoID.C2SActivity, answer);
            Proto.C2SActivity.Free(answer);

            int[] level = levels_[Math.Min(session.Role.Level, levels_.Count) - 1];
            int rate = Rate(0) + (rank > 0 ? Rate(rank) : 0);
            int money = level[0] * rate / 10000, exp = level[1] * rate / 10000;
            DungeonService.SendResult(session, exp, money);
            awards_[session.Role] = new[] { exp, money };
            Console.WriteLine("GameServer: session {0}: territory battle result of role {1}: rank {2}, guild {3} (leader {4}); awards at leaving: exp +{5}, silver +{6} (level {7})",
                session.NetId, session.Role.Sn, rank, battle.Holder, GuildService.LeaderOf(server_, battle.Holder), exp, money, session.Role.Level);
        }

        // BattleAward 的比例 (万分比): 名次在 [MinRank, MaxRank) 的一项; 没有 (名次 0: 参与) 用 MinRank、MaxRank 都为 0 的参与奖
        static int Rate(int rank)
        {
            int participate = 0;
            foreach (JsonElement a in Config().GetProperty("BattleAward").EnumerateArray())
            {
                int min = a.GetProperty("MinRank").GetInt32(), max = a.GetProperty("MaxRank").GetInt32();
                if (min <= rank && rank < max)
                    return a.GetProperty("Rate").GetInt32();
                if (min == 0 && max == 0)
                    participate = a.GetProperty("Rate").GetInt32();
            }
            return participate;
        }

        // 领地奖励: 角色的帮会占的每块领地的 Award (银两、经验、物品), 一天一次
        void Claim(Session session)
        {
            Role role = session.Role;
            List<int> held = battles_.Where(b => role.Group.Length > 0 && b.Value.Holder == role.Group).Select(b => b.Key).ToList();
            int code = held.Count == 0 ? StrDef.GROUP_TERR_HASNT_TERRITORY : claimed_.Contains(role) ? StrDef.GROUP_TERR_GOT_AWARD : 0;
            List<int[]> items = new List<int[]>();
            int money = 0, exp = 0;
            foreach (int id in held)
            {
                foreach (JsonElement award in Territory(id).Value.GetProperty("Award").EnumerateArray())
                {
                    JsonElement v;
                    money += award.TryGetProperty("Money", out v) ? v.GetInt32() : 0;
                    exp += award.TryGetProperty("Exp", out v) ? v.GetInt32() : 0;
                    if (award.TryGetProperty("Items", out v))
                        items.AddRange(v.EnumerateArray().Select(i => new[] { i.GetProperty("id").GetInt32(), i.GetProperty("count").GetInt32() }));
                }
            }
            if (code == 0 && !ItemService.HasRoom(role, items))
                code = StrDef.MISC_CARD_BAGSIZE;
            if (code != 0)
            {
                DailyAwardService.Tell(session, code, string.Format("territory award of role {0} (guild \"{1}\", {2} territories) refused", role.Sn, role.Group, held.Count));
                return;
            }
            claimed_.Add(role);
            ItemService.AddExpMoney(session, exp, money);
            foreach (int[] item in items)
                ItemService.GiveItem(session, item[0], item[1]);
            Console.WriteLine("GameServer: session {0}: territory award of role {1} (guild {2}, {3} territories): exp +{4}, silver +{5}, {6} items into the bag",
                session.NetId, role.Sn, role.Group, held.Count, exp, money, items.Count);
        }
    }
}
