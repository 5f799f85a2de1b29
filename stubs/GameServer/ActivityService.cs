// Stand-in for the game server: the activity list and its open times, and the tier claims of the hot-activity pages.
// A role entering the world gets FixScheduled: each activity of data/res/resource/Activity.txt that has a server
// schedule, its open time computed from the server clock: OpenDay/Days (from today + OpenDay 00:00 for Days days) or
// StartIn/Minutes (today, from now + StartIn minutes for Minutes minutes; the server's --open activity from now, its --close
// activity 00:01-00:02, over for today); activities
// without one stay as the table has them.
// C2SActivity new_levelup / equipment_val (TLLvUpAwardMsg, EquipValAwardMsg) claims every reached, unclaimed tier of
// the game config tl_common_config (data/gameconfig/, sent by DailyAwardService) levelup (role level >= value[0]) /
// equipval (worn and bag equipment, Item.txt IK1 0, each piece by its own quality, reach each quality of value[]): its items go into the bag
// (C2SItem add or count), the activity's entry is used up (Misc set_enter: activity 50 / 51, count 1) and the answer
// carries the claimed tiers (LimitTimeCommon result: bit i = tier i claimed).
// Nothing to claim: GameMessage 1311 (next tier not reached) or 1315 (all claimed); no room in the bag: 1306.
// Entering the activity maps (world boss 7, guild dungeon 31, bloody battle 11: the map of the game config world_boss,
// group_dungeon_config, bloody_battle by level; palace treasure 15: PalaceTreasureService) counts the day's entries; refused:
// no guild (1029), level (718), outside the open time sent at world entry (801), count (717).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GameServer
{
    class ActivityService
    {
        const int NOT_REACHED = 1311, CLAIMED = 1315, BAG_FULL = 1306;     // StrDef MISC_LEVEL_GIFTBAG_DONT_GET, REWARD_HAS_TO_RECEIVE, MISC_CARD_BAGSIZE

        readonly List<Dictionary<string, string>> activities_ = new List<Dictionary<string, string>>();
        readonly Dictionary<int, int[]> items_ = new Dictionary<int, int[]>();                 // Item.txt: refid -> {品质, IK1}
        JsonElement tiers_;                                                                     // tl_common_config
        readonly Dictionary<Role, Dictionary<string, int>> claimed_ = new Dictionary<Role, Dictionary<string, int>>();
        readonly Dictionary<Role, Dictionary<int, DateTime[]>> sent_ = new Dictionary<Role, Dictionary<int, DateTime[]>>();   // 发给角色的活动时间: 活动ID -> {开始, 结束}
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Server, ActivityService> of_ = new System.Runtime.CompilerServices.ConditionalWeakTable<Server, ActivityService>();
        // tl_common_config 的节 -> 热门活动ID
        static readonly Dictionary<string, int> ids_ = new Dictionary<string, int> { { "levelup", 50 }, { "equipval", 51 }, { "fightval", 49 },
            { "horse", 48 }, { "soullevelup", 43 }, { "skybook", 58 }, { "starpoint", 59 }, { "wingfeedback", 60 } };

        readonly Server server_;

        public ActivityService(Server server)
        {
            server_ = server;
            of_.Add(server, this);
            server.Register(ProtoID.C2SActivity, OnActivity);
            server.EnteredWorld += SendActivities;
            activities_.AddRange(Server.ReadTable("res/resource/Activity.txt"));
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Item.txt"))
                items_[int.Parse(row["ID"])] = new[] { int.Parse(row["Quality"]), int.Parse(row["IK1"]) };
            string tl = Server.FindDataFile("gameconfig/tl_common_config.json");
            if (tl != null)
                tiers_ = JsonDocument.Parse(File.ReadAllText(tl)).RootElement;
        }

        void SendActivities(Session session)
        {
            DateTime now = DateTime.Now;
            IntPtr fix = Proto.FixScheduled.Create();
            List<string> open = new List<string>();
            sent_[session.Role] = new Dictionary<int, DateTime[]>();
            foreach (Dictionary<string, string> row in activities_)
            {
                string v;
                DateTime b, e;
                bool dated = row.TryGetValue("Days", out v) && v.Length > 0;
                if (dated)
                {
                    b = now.Date.AddDays(int.Parse(row["OpenDay"]));
                    e = b.AddDays(int.Parse(v));
                }
                else if (row.TryGetValue("StartIn", out v) && v.Length > 0)
                {
                    b = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0).AddMinutes(row["ID"] == server_.OpenActivity.ToString() ? 0 : int.Parse(v));
                    e = b.AddMinutes(int.Parse(row["Minutes"]));
                    if (b < now.Date)
                        b = now.Date;                           // 今天的时段, 不跨过午夜
                    if (b.Date == now.Date && e.Date != now.Date)
                        e = now.Date.AddMinutes(23 * 60 + 59);  // 明天才开始的是明天的时段
                    if (row["ID"] == server_.CloseActivity.ToString())
                        e = (b = now.Date.AddMinutes(1)).AddMinutes(1);
                }
                else
                    continue;
                IntPtr a = Proto.FixScheduled.add_activity(fix);
                sent_[session.Role][int.Parse(row["ID"])] = new[] { b, e };
                Proto.FixScheduled.Fix.set_id(a, int.Parse(row["ID"]));
                Proto.FixScheduled.Fix.set_begin_month(a, dated ? b.Month : -1);
                Proto.FixScheduled.Fix.set_begin_day(a, dated ? b.Day : -1);
                Proto.FixScheduled.Fix.set_begin_weekday(a, -1);
                Proto.FixScheduled.Fix.set_begin_hour(a, b.Hour);
                Proto.FixScheduled.Fix.set_begin_minute(a, b.Minute);
                Proto.FixScheduled.Fix.set_end_month(a, dated ? e.Month : -1);
                Proto.FixScheduled.Fix.set_end_day(a, dated ? e.Day : -1);
                Proto.FixScheduled.Fix.set_end_weekday(a, -1);
                Proto.FixScheduled.Fix.set_end_hour(a, e.Hour);
                Proto.FixScheduled.Fix.set_end_minute(a, e.Minute);
                open.Add(string.Format("{0} {1} {2:MM-dd HH:mm}-{3:MM-dd HH:mm}", row["ID"], row["Name"], b, e));
            }
            session.Send(ProtoID.FixScheduled, fix);
            Proto.FixScheduled.Free(fix);
            Console.WriteLine("GameServer: session {0}: activity times: {1}", session.NetId, string.Join(", ", open));
            // 星位、羽翼的到达和已领的档 (真服务器在登录的 ExtData 里带)
            SendTiers(session, "starpoint", StarPoint, Flag(session.Role, "starpoint"));
            SendTiers(session, "wingfeedback", WingFeedBack, Flag(session.Role, "wingfeedback"));
        }

        // 活动 id 在发给角色的时段里 (进世界时算的)
        internal bool IsOpen(Session session, int id)
        {
            DateTime[] t;
            return sent_.ContainsKey(session.Role) && sent_[session.Role].TryGetValue(id, out t) && t[0] <= DateTime.Now && DateTime.Now < t[1];
        }

        void OnActivity(Session session, IntPtr msg)
        {
            if (session.Role == null)
                return;
            if (Proto.C2SActivity.has_new_levelup(msg))
                Claim(session, "levelup", m => Proto.C2SActivity.LimitTimeCommon.get_result(Proto.C2SActivity.get_new_levelup(m)));
            else if (Proto.C2SActivity.has_equipment_val(msg))
                Claim(session, "equipval", m => Proto.C2SActivity.LimitTimeCommon.get_result(Proto.C2SActivity.get_equipment_val(m)));
            else if (Proto.C2SActivity.has_fitht_val(msg))
                Claim(session, "fightval", m => Proto.C2SActivity.LimitTimeCommon.get_result(Proto.C2SActivity.get_fitht_val(m)));
            else if (Proto.C2SActivity.has_horse_feedback(msg))
                Claim(session, "horse", m => Proto.C2SActivity.LimitTimeCommon.get_result(Proto.C2SActivity.get_horse_feedback(m)));
            else if (Proto.C2SActivity.has_soul_level_up(msg))
                Claim(session, "soullevelup", m => Proto.C2SActivity.LimitTimeCommon.get_result(Proto.C2SActivity.get_soul_level_up(m)));
            else if (Proto.C2SActivity.has_star_point(msg))
                Claim(session, "starpoint", StarPoint);
            else if (Proto.C2SActivity.has_wing_feed_back(msg))
                Claim(session, "wingfeedback", WingFeedBack);
            else if (Proto.C2SActivity.has_sky_book(msg) && Proto.C2SActivity.SkyBook.get_type(Proto.C2SActivity.get_sky_book(msg)) == Proto.C2SActivity.SkyBook.Type.Award)
                Claim(session, "skybook", SkyBook);
            else if (Proto.C2SActivity.has_sky_book(msg))
                SendTiers(session, "skybook", SkyBook, Flag(session.Role, "skybook"));
            else if (Proto.C2SActivity.has_limit_time_gift(msg))
                Gift(session, "limit_time_gift", DailyAwardService.Config("limit_time_gift").GetProperty("Items"));
            else if (Proto.C2SActivity.has_limit_time_levelup(msg))
            {
                // 狂冲40/60级: 请求带的等级是 limit_time_levelup 的哪一档, 角色等级要到
                int level = Proto.Index.get_index(Proto.C2SActivity.get_limit_time_levelup(msg));
                JsonElement items = default(JsonElement);
                foreach (JsonElement tier in DailyAwardService.Config("limit_time_levelup").GetProperty("LevelItems").EnumerateArray())
                    if (tier.GetProperty("Level").GetInt32() == level && session.Role.Level >= level)
                        items = tier.GetProperty("Items");
                Gift(session, "limit_time_levelup " + level, items);
            }
            else if (Proto.C2SActivity.has_limit_time_fightval(msg))
                Gift(session, "limit_time_fightvalue", RankAward(session, Proto.RankInfo.Type.Equip, "limit_time_fightvalue", "FightValuItems", "Items"));
            else if (Proto.C2SActivity.has_limit_time_levelrank(msg))
                Gift(session, "limit_time_levelrank", RankAward(session, Proto.RankInfo.Type.Level, "limit_time_levelrank", "award", "items"));
            else if (Proto.C2SActivity.has_world_boss(msg) && Proto.C2SActivity.WorldBoss.has_enter(Proto.C2SActivity.get_world_boss(msg)))
                EnterMap(session, 7, DailyAwardService.Config("world_boss").GetProperty("MapRefId").GetInt32(), 0);
            else if (Proto.C2SActivity.has_group_dungeon(msg))
                EnterMap(session, 31, DailyAwardService.Config("group_dungeon_config").GetProperty("MapRefId").GetInt32(), session.Role.Group.Length == 0 ? StrDef.GROUP_NOT_EXISTS : 0);
            else if (Proto.C2SActivity.has_bloody_battle(msg))
            {
                // 血战到底: 角色等级够的最高一张地图 (bloody_battle Maps 的 MinLevel)
                int map = 0;
                foreach (JsonElement m in DailyAwardService.Config("bloody_battle").GetProperty("Maps").EnumerateArray())
                    if (session.Role.Level >= m.GetProperty("MinLevel").GetInt32())
                        map = m.GetProperty("MapRefId").GetInt32();
                EnterMap(session, 11, map, map == 0 ? StrDef.DUNGONE_LEVEL_NOT_ENOUGH : 0);
            }
        }

        // 排行的奖励: 角色在排行榜 (RankService) 上的名次那一项 (配置 key 的 list[名次-1].items), 名次之外没有 (default)
        JsonElement RankAward(Session session, Proto.RankInfo.Type type, string key, string list, string items)
        {
            int rank = RankService.Ranked(server_, type).IndexOf(session.Role) + 1;
            JsonElement awards = DailyAwardService.Config(key).GetProperty(list);
            return rank <= awards.GetArrayLength() ? awards[rank - 1].GetProperty(items) : default(JsonElement);
        }

        // 限时礼包、冲级、排行的奖励: 每个角色一次; items 为 default: 没到 (1311), 领过: 1315, 背包放不下: 1306
        void Gift(Session session, string what, JsonElement items)
        {
            Role role = session.Role;
            List<int[]> award = new List<int[]>();
            if (items.ValueKind == JsonValueKind.Array)
                foreach (JsonElement item in items.EnumerateArray())
                    award.Add(new[] { item.GetProperty("id").GetInt32(), item.GetProperty("count").GetInt32() });
            int code = award.Count == 0 ? NOT_REACHED : Flag(role, what) != 0 ? CLAIMED : !ItemService.HasRoom(role, award) ? BAG_FULL : 0;
            if (code != 0)
            {
                DailyAwardService.Tell(session, code, string.Format("{0} of role {1} (level {2}, fight {3}) refused", what, role.Sn, role.Level, role.Fight));
                return;
            }
            claimed_[role][what] = 1;
            foreach (int[] item in award)
                ItemService.GiveItem(session, item[0], item[1]);
            Console.WriteLine("GameServer: session {0}: {1} of role {2}: {3} items into the bag", session.NetId, what, role.Sn, award.Count);
        }

        internal static ActivityService Of(Server server)
        {
            ActivityService a;
            return of_.TryGetValue(server, out a) ? a : null;
        }

        // 活动地图的进入 (世界BOSS 7, 帮会副本 31, 血战到底 11, 皇宫夺宝 15: PalaceTreasureService): 发给角色的时间之外不开 (801), 每天 Activity.txt FreeEnterCount 次 (0: 不限);
        // code: 规则的拒绝 (没有帮会, 等级不够). 进入: 次数 (Misc set_enter), 角色到活动的地图; 离开回原处 (DungeonService)
        internal void EnterMap(Session session, int id, int map, int code)
        {
            Role role = session.Role;
            int free = int.Parse(activities_.Find(r => r["ID"] == id.ToString())["FreeEnterCount"]), entered = role.ActEnterCount.GetValueOrDefault(id);
            DateTime[] open;
            if (code == 0 && sent_.ContainsKey(role) && sent_[role].TryGetValue(id, out open) && (DateTime.Now < open[0] || DateTime.Now >= open[1]))
                code = StrDef.ACTIVIT_IS_CLOSEED;
            else if (code == 0 && free > 0 && entered >= free)
                code = StrDef.ENTER_COUNT_LIMIT;
            if (code != 0)
            {
                DailyAwardService.Tell(session, code, string.Format("activity {0} enter of role {1} ({2}/{3} entries, guild \"{4}\", level {5}) refused", id, role.Sn, entered, free, role.Group, role.Level));
                return;
            }
            role.ActEnterCount[id] = entered + 1;
            DungeonService.SendEntered(session, id, entered + 1, 1);
            Console.WriteLine("GameServer: session {0}: role {1} enters activity {2} ({3}/{4} entries): map {5}", session.NetId, role.Sn, id, entered + 1, free, map);
            DungeonService.EnterActivityMap(session, map, true);
        }

        // 角色在这一类上的值: 等级、战斗力、羽翼的阶、各战魂的等级、身上和背包里各件装备 (Item.txt IK1 0) 的品质、各本天书的等级;
        // 坐骑、星位替身不记 (没有值, 哪一档都没到)
        List<int> Values(Role role, string kind)
        {
            List<int> have = new List<int>();
            if (kind == "levelup")
                have.Add(role.Level);
            else if (kind == "fightval")
                have.Add(role.Fight);
            else if (kind == "wingfeedback")
                have.Add(role.WingAdvance);
            else if (kind == "skybook")
                have.AddRange(SkyBookService.Levels(role));
            else if (kind == "soullevelup")
            {
                foreach (int[] soul in role.Souls)
                    have.Add(soul[1]);
            }
            else if (kind == "equipval")
            {
                // 身上的和背包里的装备, 各按自己的品质 (EquipService 升过的)
                foreach (int[] slot in role.Equip)
                    have.Add(slot[4]);
                foreach (int[] slot in role.Bag)
                {
                    int[] item;
                    if (items_.TryGetValue(slot[1], out item) && item[1] == 0)
                        have.Add(slot[4]);
                }
            }
            return have;
        }

        // 每个要求的值 (从高到低) 各要角色一个不低于它的值
        bool Reached(Role role, string kind, int[] value)
        {
            List<int> have = Values(role, kind);
            have.Sort((x, y) => y - x);
            List<int> want = new List<int>(value);
            want.Sort((x, y) => y - x);
            for (int i = 0; i < want.Count; i++)
            {
                if (i >= have.Count || have[i] < want[i])
                    return false;
            }
            return true;
        }

        IEnumerable<JsonElement> Tiers(string kind)
        {
            JsonElement list;
            if (tiers_.ValueKind == JsonValueKind.Object && tiers_.TryGetProperty(kind, out list))
                return list.EnumerateArray();
            return new JsonElement[0];
        }

        static int[] Value(JsonElement section)
        {
            List<int> value = new List<int>();
            foreach (JsonElement v in section.GetProperty("value").EnumerateArray())
                value.Add(v.GetInt32());
            return value.ToArray();
        }

        // 领奖的回答: 已领的档 (位 i: 第 i 档); 天书、星位、羽翼的回答前面还有到达的档 (可领 [0], 已领 [1])
        void SendTiers(Session session, string kind, Func<IntPtr, IntPtr> result, int flag)
        {
            IntPtr answer = Proto.C2SActivity.Create();
            IntPtr values = result(answer);
            if (kind == "skybook" || kind == "starpoint" || kind == "wingfeedback")
            {
                int can = 0, tier = 0;
                foreach (JsonElement section in Tiers(kind))
                {
                    if (Reached(session.Role, kind, Value(section)))
                        can |= 1 << tier;
                    tier++;
                }
                Proto.IntArray.add_value(values, can);
            }
            Proto.IntArray.add_value(values, flag);
            session.Send(ProtoID.C2SActivity, answer);
            Proto.C2SActivity.Free(answer);
        }

        static IntPtr StarPoint(IntPtr m)
        {
            return Proto.C2SActivity.LimitTimeCommon.get_result(Proto.C2SActivity.get_star_point(m));
        }

        static IntPtr WingFeedBack(IntPtr m)
        {
            return Proto.C2SActivity.LimitTimeCommon.get_result(Proto.C2SActivity.get_wing_feed_back(m));
        }

        static IntPtr SkyBook(IntPtr m)
        {
            return Proto.C2SActivity.SkyBook.get_data(Proto.C2SActivity.get_sky_book(m));
        }

        // 已领的档 (位 i: 第 i 档)
        int Flag(Role role, string kind)
        {
            Dictionary<string, int> flags;
            if (!claimed_.TryGetValue(role, out flags))
                claimed_[role] = flags = new Dictionary<string, int>();
            int flag;
            flags.TryGetValue(kind, out flag);
            return flag;
        }

        void Claim(Session session, string kind, Func<IntPtr, IntPtr> result)
        {
            Role role = session.Role;
            int flag = Flag(role, kind);
            int code = CLAIMED, tier = 0;
            List<int[]> award = new List<int[]>();
            foreach (JsonElement section in Tiers(kind))
            {
                tier++;
                if (!Reached(role, kind, Value(section)))
                    code = NOT_REACHED;
                if (code == NOT_REACHED || (flag & (1 << (tier - 1))) != 0)
                    continue;
                flag |= 1 << (tier - 1);
                foreach (JsonElement item in section.GetProperty("item").EnumerateArray())
                    award.Add(new[] { item.GetProperty("id").GetInt32(), item.GetProperty("count").GetInt32() });
            }
            if (award.Count > 0 && !ItemService.HasRoom(role, award))
                code = BAG_FULL;
            else if (award.Count > 0)
                code = 0;
            if (code != 0)
            {
                DailyAwardService.Tell(session, code, string.Format("{0} award of role {1} (level {2}) refused", kind, role.Sn, role.Level));
                return;
            }
            claimed_[role][kind] = flag;
            foreach (int[] item in award)
                ItemService.GiveItem(session, item[0], item[1]);
            // 到达的档都领了: 活动的可领次数用完 (Misc set_enter: 活动类 1, 活动ID, 已用 1; 重新登录时在主角数据里)
            role.ActEnterCount[ids_[kind]] = 1;
            DungeonService.SendEntered(session, ids_[kind], 1, 1);
            SendTiers(session, kind, result, flag);
            Console.WriteLine("GameServer: session {0}: {1} award of role {2}: claimed tiers 0x{3:x}, {4} items into the bag", session.NetId, kind, role.Sn, flag, award.Count);
        }
    }
}
