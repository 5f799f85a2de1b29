// Stand-in for the game server: the activity list and its open times, and the tier claims of the hot-activity pages.
// A role entering the world gets FixScheduled: each activity of data/res/resource/Activity.txt that has a server
// schedule, its open time computed from the server clock: OpenDay/Days (from today + OpenDay 00:00 for Days days) or
// StartIn/Minutes (today, from now + StartIn minutes for Minutes minutes); activities without one stay as the table has them.
// C2SActivity new_levelup / equipment_val (TLLvUpAwardMsg, EquipValAwardMsg) claims every reached, unclaimed tier of
// the game config tl_common_config (data/gameconfig/, sent by DailyAwardService) levelup (role level >= value[0]) /
// equipval (the bag holds equipment, Item.txt IK1 0, of at least each quality of value[]): its items go into the bag
// (C2SItem add or count), the activity's entry is used up (Misc set_enter: activity 50 / 51, count 1) and the answer
// carries the claimed tiers (LimitTimeCommon result: bit i = tier i claimed).
// Nothing to claim: GameMessage 1311 (next tier not reached) or 1315 (all claimed); no room in the bag: 1306.
using System;
using System.Collections.Generic;
using System.IO;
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

        public ActivityService(Server server)
        {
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
                    b = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0).AddMinutes(int.Parse(v));
                    e = b.AddMinutes(int.Parse(row["Minutes"]));
                    if (b < now.Date)
                        b = now.Date;                           // 今天的时段, 不跨过午夜
                    if (b.Date == now.Date && e.Date != now.Date)
                        e = now.Date.AddMinutes(23 * 60 + 59);  // 明天才开始的是明天的时段
                }
                else
                    continue;
                IntPtr a = Proto.FixScheduled.add_activity(fix);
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
        }

        void OnActivity(Session session, IntPtr msg)
        {
            if (session.Role == null)
                return;
            if (Proto.C2SActivity.has_new_levelup(msg))
                Claim(session, "levelup", Proto.C2SActivity.get_new_levelup);
            else if (Proto.C2SActivity.has_equipment_val(msg))
                Claim(session, "equipval", Proto.C2SActivity.get_equipment_val);
        }

        bool Reached(Role role, string kind, int[] value)
        {
            if (kind == "levelup")
                return role.Level >= value[0];
            // 装备: 每个要求的品质 (从高到低) 各要背包里一件不低于它的装备
            List<int> quality = new List<int>();
            foreach (int[] slot in role.Bag)
            {
                int[] item;
                if (items_.TryGetValue(slot[1], out item) && item[1] == 0)
                    quality.Add(item[0]);
            }
            quality.Sort((x, y) => y - x);
            List<int> want = new List<int>(value);
            want.Sort((x, y) => y - x);
            for (int i = 0; i < want.Count; i++)
            {
                if (i >= quality.Count || quality[i] < want[i])
                    return false;
            }
            return true;
        }

        void Claim(Session session, string kind, Func<IntPtr, IntPtr> field)
        {
            Role role = session.Role;
            Dictionary<string, int> flags;
            if (!claimed_.TryGetValue(role, out flags))
                claimed_[role] = flags = new Dictionary<string, int>();
            int flag;
            flags.TryGetValue(kind, out flag);
            JsonElement list;
            int code = CLAIMED, tier = 0;
            List<int[]> award = new List<int[]>();
            if (tiers_.ValueKind == JsonValueKind.Object && tiers_.TryGetProperty(kind, out list))
            {
                foreach (JsonElement section in list.EnumerateArray())
                {
                    tier++;
                    List<int> value = new List<int>();
                    foreach (JsonElement v in section.GetProperty("value").EnumerateArray())
                        value.Add(v.GetInt32());
                    if (!Reached(role, kind, value.ToArray()))
                        code = NOT_REACHED;
                    if (code == NOT_REACHED || (flag & (1 << (tier - 1))) != 0)
                        continue;
                    flag |= 1 << (tier - 1);
                    foreach (JsonElement item in section.GetProperty("item").EnumerateArray())
                        award.Add(new[] { item.GetProperty("id").GetInt32(), item.GetProperty("count").GetInt32() });
                }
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
            flags[kind] = flag;
            foreach (int[] item in award)
                ItemService.GiveItem(session, item[0], item[1]);
            // 到达的档都领了: 活动的可领次数用完 (Misc set_enter: 活动类 1, 活动ID, 已用 1)
            IntPtr misc = Proto.Misc.Create();
            Proto.Misc.set_subid(misc, Proto.Misc.set_enter);
            IntPtr enter = Proto.Misc.get_set_enter(misc);
            Proto.EnterCount.set_type(enter, 1);
            Proto.EnterCount.set_id(enter, kind == "levelup" ? 50 : 51);
            Proto.EnterCount.set_count(enter, 1);
            session.Send(ProtoID.Misc, misc);
            Proto.Misc.Free(misc);

            IntPtr answer = Proto.C2SActivity.Create();
            Proto.IntArray.add_value(Proto.C2SActivity.LimitTimeCommon.get_result(field(answer)), flag);
            session.Send(ProtoID.C2SActivity, answer);
            Proto.C2SActivity.Free(answer);
            Console.WriteLine("GameServer: session {0}: {1} award of role {2}: claimed tiers 0x{3:x}, {4} items into the bag", session.NetId, kind, role.Sn, flag, award.Count);
        }
    }
}
