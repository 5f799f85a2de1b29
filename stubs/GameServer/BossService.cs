// Stand-in for the game server: the bosses. Each field boss of the game config boss_select (data/gameconfig/, sent at world
// entry) stands on its MapID at its PositionX/PositionY (the Role.txt row of its BossName) when the role's map is loaded; the
// player's hits strike it down (FightService) and its fall pays its Role.txt drop_item into the bag (each item by its rate of
// 10000); it stands again at the next load of its map. The world boss (world_boss: RoleRefId[0] on MapRefId) is one for all
// roles on that map, with its Role.txt hp (FightService.MaxHp); each role's hits add up as its damage. Its fall ends it for the
// run: each role on the map gets the World dungeon_result of its place by damage (Awards[place - 1], below them OtherAwards[0]:
// exp, silver, item), paid with it, once; a role that comes to the map after the fall gets the result with no award (its OK
// button takes it back). C2SActivity world_boss query_rank (the result window's ranking button) answers the
// ranking by damage (Ranklist: name, damage, place).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace GameServer
{
    class BossService
    {
        const int FIELD_SN = 730000, BOSS_SN = 740000;    // 不小于 DungeonService 的怪物 sn: 敌方阵营
        const int APPR = 20001;                           // 用守城兵的模型 (它的包围盒可点选)

        readonly Server server_;
        readonly List<Tuple<int, int, float, float>> field_ = new List<Tuple<int, int, float, float>>();   // 野外BOSS: refid, 地图, x, y
        readonly Dictionary<int, string> drops_ = new Dictionary<int, string>();   // Role.txt: refid -> drop_item
        readonly int map_, refid_;                         // 世界BOSS的地图、refid
        FightService.Monster boss_;                        // 世界BOSS (倒下后不再有)
        readonly Dictionary<Role, int> damage_ = new Dictionary<Role, int>();     // 各角色对世界BOSS的伤害

        public BossService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.World, OnWorld);
            server.Register(ProtoID.C2SActivity, OnActivity);
            List<Dictionary<string, string>> roles = Server.ReadTable("res/resource/Role.txt").ToList();
            foreach (Dictionary<string, string> row in roles)
                drops_[int.Parse(row["ID"])] = row["drop_item"];
            foreach (JsonElement b in DailyAwardService.Config("boss_select").GetProperty("SelectConf").EnumerateArray())
            {
                Dictionary<string, string> row = roles.Find(r => r["Name"] == b.GetProperty("BossName").GetString());
                if (row != null)
                    field_.Add(Tuple.Create(int.Parse(row["ID"]), b.GetProperty("MapID").GetInt32(), (float)b.GetProperty("PositionX").GetInt32(), (float)b.GetProperty("PositionY").GetInt32()));
            }
            JsonElement world = DailyAwardService.Config("world_boss");
            map_ = world.GetProperty("MapRefId").GetInt32();
            refid_ = world.GetProperty("RoleRefId")[0].GetInt32();
        }

        // 地图载入完: 这张地图的野外BOSS、世界BOSS出现
        void OnWorld(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null || !Proto.World.has_show_player(msg))
                return;
            for (int i = 0; i < field_.Count; i++)
            {
                Tuple<int, int, float, float> b = field_[i];
                if (b.Item2 != role.Map)
                    continue;
                int refid = b.Item1;
                if (!FightService.Of(session).ContainsKey(FIELD_SN + i))
                    FightService.Add(session, FIELD_SN + i, refid, b.Item3, b.Item4, s => Drop(s, refid));
                DungeonService.Enter(session, refid, APPR, FIELD_SN + i, FightService.Name(refid), b.Item3, b.Item4);
            }
            if (role.Map != map_)
                return;
            if (boss_ != null && boss_.Hp == 0)
            {
                // BOSS倒下后才来的角色: 结算 (没有名次, 没有奖励), 结算窗口的确定送它回去
                Console.WriteLine("GameServer: session {0}: role {1} comes to map {2} after world boss {3} fell: the result, no place, no award", session.NetId, role.Sn, map_, FightService.Name(refid_));
                DungeonService.SendResult(session, 0, 0);
                return;
            }
            if (boss_ == null)
                boss_ = new FightService.Monster { Refid = refid_, Hp = FightService.MaxHp(refid_), MaxHp = FightService.MaxHp(refid_), X = role.X - 1, Y = role.Y + 1,
                    Dead = Falls, Hurt = (s, d) => damage_[s.Role] = damage_.GetValueOrDefault(s.Role) + d };
            FightService.Of(session)[BOSS_SN] = boss_;
            DungeonService.Enter(session, refid_, APPR, BOSS_SN, FightService.Name(refid_), boss_.X, boss_.Y);
        }

        // 野外BOSS倒下: 它的掉落 (Role.txt drop_item, 各按 rate/10000) 进背包
        void Drop(Session session, int refid)
        {
            foreach (Match m in Regex.Matches(drops_[refid], "item_ref=\"(\\d+)\" item_count=\"(\\d+)\"[^>]* rate=\"(\\d+)\""))
                if (Random.Shared.Next(10000) < int.Parse(m.Groups[3].Value))
                {
                    Console.WriteLine("GameServer: session {0}: field boss {1} ({2}) falls: its drop item {3} x{4}", session.NetId, FightService.Name(refid), refid, m.Groups[1].Value, m.Groups[2].Value);
                    ItemService.GiveItem(session, int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value));
                }
        }

        List<KeyValuePair<Role, int>> Ranking()
        {
            return damage_.OrderByDescending(d => d.Value).ToList();
        }

        // 世界BOSS倒下: 地图上的每个角色按伤害的名次得结算和奖励
        void Falls(Session killer)
        {
            JsonElement world = DailyAwardService.Config("world_boss");
            List<KeyValuePair<Role, int>> ranking = Ranking();
            foreach (Session s in server_.Sessions.ToList())
            {
                FightService.Monster m;
                if (s.Role == null || (s != killer && (!FightService.Of(s).TryGetValue(BOSS_SN, out m) || m != boss_)))
                    continue;
                if (s != killer)
                {
                    FightService.Remove(s, BOSS_SN);
                    DungeonService.Leave(s, BOSS_SN);
                }
                int place = ranking.FindIndex(r => r.Key == s.Role) + 1;
                JsonElement awards = world.GetProperty("Awards"), a = place > 0 && place <= awards.GetArrayLength() ? awards[place - 1] : world.GetProperty("OtherAwards")[0];
                int exp = a.GetProperty("Exp").GetInt32(), money = a.GetProperty("Money").GetInt32(), item = a.GetProperty("ItemID").GetInt32(), count = a.GetProperty("ItemCount").GetInt32();
                Console.WriteLine("GameServer: session {0}: world boss {1} falls: role {2} damage {3}, place {4}/{5}: exp +{6}, silver +{7}, item {8} x{9}", s.NetId,
                    FightService.Name(refid_), s.Role.Sn, damage_.GetValueOrDefault(s.Role), place, ranking.Count, exp, money, item, count);
                DungeonService.SendResult(s, exp, money, item, count);
                ItemService.AddExpMoney(s, exp, money);
                ItemService.GiveItem(s, item, count);
            }
        }

        // 世界BOSS的排行 (结算窗口的排行按钮): 按伤害
        void OnActivity(Session session, IntPtr msg)
        {
            if (session.Role == null || !Proto.C2SActivity.has_world_boss(msg) || !Proto.C2SActivity.WorldBoss.has_query_rank(Proto.C2SActivity.get_world_boss(msg)))
                return;
            List<KeyValuePair<Role, int>> ranking = Ranking();
            IntPtr answer = Proto.C2SActivity.Create();
            IntPtr list = Proto.C2SActivity.WorldBoss.get_ranklist(Proto.C2SActivity.get_world_boss(answer));
            for (int i = 0; i < ranking.Count; i++)
            {
                IntPtr info = Proto.C2SActivity.WorldBoss.Ranklist.add_info(list);
                Proto.C2SActivity.WorldBoss.RankInfo.set_player_name(info, ranking[i].Key.Name);
                Proto.C2SActivity.WorldBoss.RankInfo.set_score(info, ranking[i].Value);
                Proto.C2SActivity.WorldBoss.RankInfo.set_rank(info, i + 1);
            }
            session.Send(ProtoID.C2SActivity, answer);
            Proto.C2SActivity.Free(answer);
            Console.WriteLine("GameServer: session {0}: world boss ranking: {1}", session.NetId, string.Join(", ", ranking.Select((r, i) => (i + 1) + " " + r.Key.Name + " " + r.Value)));
        }
    }
}
