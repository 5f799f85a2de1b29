// Stand-in for the game server: growing a piece of equipment (ProtoID.Equip), on the bag or on the body. Enhance (+1 star)
// costs the 锻造 row of data/res/resource/Misc.txt for the current star (silver p2, item p4 x p5, success p6 / 10000, or
// sure with p3 yuanbao); quality up and the random-property reroll cost the game config's equip_quality (per part, by
// quality) and equip_random_cost (data/gameconfig/). Each answer carries the changed item. Recast melts an
// enhanced piece into the game config's equip_recast_get materials (by its quality and its stars). Compose turns a piece into
// its Item.txt ComposeEquipId for the ComposeEquipCost, keeping its stars, quality and random properties.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace GameServer
{
    /// <summary>
    /// OnEquip, which the constructor registers for ProtoID.Equip, serves whichever request the
    /// message carries: it finds the piece by position in Equip (bag type 1) or in Bag, checks it,
    /// charges through Pay, changes the piece's int array in place and answers through Send, then
    /// Done logs the change and sends stats when the piece is worn. Each array holds position, item
    /// id, count, stars and quality at 0 to 4, and three random properties at 5 to 7, each packed
    /// as a type in the top 8 bits over a 24-bit value. A reroll leaves the piece unchanged and
    /// parks its result in rolled_, keyed by that array's reference, so a confirm request on the
    /// same piece must follow to write it in. Random is seeded with 1, so the outcomes repeat from
    /// one start to the next.
    /// </summary>
    class EquipService
    {
        const int PROP_MONEY = 4;
        static readonly string[] Parts = { "Head", "Neck", "Shoulder", "Body", "Belt", "Forearm", "Ring", "Crus", "Decor", "Weapon" };
        static readonly int[] RandomTypes = { 1, 4, 5, 7, 8, 9 };     // 随机属性类型 (客户端 ClientItem.GetFightValue)

        readonly List<int[]> forge_ = new List<int[]>();               // 每星: {银两, 元宝, 物品, 数量, 成功率}
        readonly Random random_ = new Random(1);
        readonly Dictionary<int[], int[]> rolled_ = new Dictionary<int[], int[]>();   // 洗炼出来、还没确认的属性

        public EquipService(Server server)
        {
            server.Register(ProtoID.Equip, OnEquip);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Misc.txt"))
            {
                if (row["ID"] != "7")
                    continue;
                foreach (Match m in Regex.Matches(row["misc_conf"], "<item [^>]*/>"))
                {
                    int[] c = new int[5];
                    string[] keys = { "p2", "p3", "p4", "p5", "p6" };
                    for (int i = 0; i < keys.Length; i++)
                    {
                        Match v = Regex.Match(m.Value, " " + keys[i] + "=\"(\\d+)\"");
                        c[i] = v.Success ? int.Parse(v.Groups[1].Value) : 0;
                    }
                    forge_.Add(c);
                }
            }
        }

        static int[] Find(Role role, int bagType, int pos)
        {
            return (bagType == 1 ? role.Equip : role.Bag).Find(i => i[0] == pos);
        }

        // 花材料和银两: 客户端给的格子里要有够数的那种物品
        static bool Pay(Session session, int silver, int refid, int count, Func<int, int> itemPos, int n)
        {
            Role role = session.Role;
            List<int[]> items = new List<int[]>();
            int have = 0;
            for (int i = 0; i < n; i++)
            {
                int[] it = role.Bag.Find(x => x[0] == itemPos(i) && x[1] == refid);
                if (it != null && !items.Contains(it))
                {
                    items.Add(it);
                    have += it[2];
                }
            }
            if (role.Money < silver || have < count)
            {
                Console.WriteLine("GameServer: session {0}: needs {1} silver and {2} x{3}, has {4} silver and {5}: refused", session.NetId, silver,
                    ItemService.Items[refid]["Name"], count, role.Money, have);
                return false;
            }
            foreach (int[] it in items)
            {
                int take = Math.Min(count, it[2]);
                count -= take;
                if (take > 0)
                    ItemService.Take(session, it, take);
            }
            role.Money -= silver;
            ItemService.SendProps(session, PROP_MONEY, role.Money);
            return true;
        }

        void Send(Session session, int subid, Action<IntPtr> fill)
        {
            IntPtr msg = Proto.Equip.Create();
            Proto.Equip.set_subid(msg, subid);
            fill(msg);
            session.Send(ProtoID.Equip, msg);
            Proto.Equip.Free(msg);
        }

        void OnEquip(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null)
                return;
            if (Proto.Equip.has_stars_request(msg))
            {
                IntPtr r = Proto.Equip.get_stars_request(msg);
                int pos = Proto.Equip.StarsRequest.get_equip_pos(r), type = Proto.Equip.StarsRequest.get_bag_type(r);
                bool sure = Proto.Equip.StarsRequest.get_must_success(r);
                int[] it = Find(role, type, pos);
                if (it == null || it[3] >= forge_.Count || it[3] >= role.Level)
                {
                    Console.WriteLine("GameServer: session {0}: enhance refused", session.NetId);
                    return;
                }
                int[] c = forge_[it[3]];
                if (sure && role.Ingot < c[1])
                    return;
                if (!Pay(session, c[0], c[2], c[3], i => Proto.Equip.StarsRequest.get_item_pos(r, i), Proto.Equip.StarsRequest.item_pos_size(r)))
                    return;
                if (sure)
                {
                    role.Ingot -= c[1];
                    ItemService.SendIngot(session);
                }
                bool ok = sure || random_.Next(10000) < c[4];
                if (ok)
                    it[3]++;
                Send(session, Proto.Equip.SUB_ENCHANCE_EQUIP_POINT, m =>
                {
                    IntPtr s = Proto.Equip.get_stars_result(m);
                    Proto.Equip.StarsResult.set_success(s, ok);
                    Proto.Equip.StarsResult.set_equip_pos(s, pos);
                    Proto.Equip.StarsResult.set_bag_type(s, type);
                    Proto.Equip.StarsResult.set_stars(s, it[3]);
                });
                Done(session, it, type, string.Format("enhance: {0}, stars {1}", ok ? "success" : "failed", it[3]));
            }
            else if (Proto.Equip.has_quality_request(msg))
            {
                IntPtr r = Proto.Equip.get_quality_request(msg);
                int pos = Proto.Equip.QualityRequest.get_equip_pos(r), type = Proto.Equip.QualityRequest.get_bag_type(r);
                int[] it = Find(role, type, pos);
                int part = it == null ? -1 : int.Parse(ItemService.Items[it[1]]["IK3"]);
                JsonElement costs;
                if (it == null || part < 0 || part >= Parts.Length || !DailyAwardService.Config("equip_quality").TryGetProperty(Parts[part], out costs)
                    || it[4] >= costs.GetArrayLength() || it[4] + 1 >= Regex.Matches(ItemService.Items[it[1]]["QualityEffect"], "<item ").Count)
                {
                    Console.WriteLine("GameServer: session {0}: quality up refused", session.NetId);
                    return;
                }
                JsonElement c = costs[it[4]];
                if (!Pay(session, c.GetProperty("MoneyCost").GetInt32(), c.GetProperty("ItemCostID").GetInt32(), c.GetProperty("ItemCostCount").GetInt32(),
                        i => Proto.Equip.QualityRequest.get_item_pos(r, i), Proto.Equip.QualityRequest.item_pos_size(r)))
                    return;
                bool ok = random_.Next(10000) < c.GetProperty("SuccessPer").GetInt32();
                if (ok)
                    it[4]++;
                Send(session, Proto.Equip.SUB_SET_EQUIP_POINT, m =>
                {
                    IntPtr q = Proto.Equip.get_quality_result(m);
                    Proto.Equip.QualityResult.set_success(q, ok);
                    Proto.Equip.QualityResult.set_equip_pos(q, pos);
                    Proto.Equip.QualityResult.set_bag_type(q, type);
                    Proto.Equip.QualityResult.set_quality(q, it[4]);
                });
                Done(session, it, type, string.Format("quality up: {0}, quality {1}", ok ? "success" : "failed", it[4]));
            }
            else if (Proto.Equip.has_random_request(msg))
            {
                IntPtr r = Proto.Equip.get_random_request(msg);
                int pos = Proto.Equip.RandomRequest.get_equip_pos(r), type = Proto.Equip.RandomRequest.get_bag_type(r);
                int[] it = Find(role, type, pos);
                JsonElement c = DailyAwardService.Config("equip_random_cost");
                if (it == null || int.Parse(ItemService.Items[it[1]]["ItemLevel"]) < 3
                    || !Pay(session, c.GetProperty("MoneyCost").GetInt32(), c.GetProperty("ItemCostID").GetInt32(), c.GetProperty("ItemCostCount").GetInt32(),
                        i => Proto.Equip.RandomRequest.get_item_pos(r, i), Proto.Equip.RandomRequest.item_pos_size(r)))
                    return;
                // 三条不同类型的属性, 值 10-100: 高 8 位类型, 低 24 位值
                List<int> types = new List<int>(RandomTypes);
                int[] rolled = new int[3];
                for (int i = 0; i < 3; i++)
                {
                    int t = types[random_.Next(types.Count)];
                    types.Remove(t);
                    rolled[i] = (t << 24) | random_.Next(10, 101);
                }
                rolled_[it] = rolled;
                Send(session, Proto.Equip.SUB_EQUIP_RANDOM_ATTR, m =>
                {
                    IntPtr q = Proto.Equip.get_random_result(m);
                    Proto.Equip.RandomResult.set_equip_pos(q, pos);
                    Proto.Equip.RandomResult.set_bag_type(q, type);
                    foreach (int v in rolled)
                        Proto.Equip.RandomResult.add_random_property(q, v);
                });
                Console.WriteLine("GameServer: session {0}: {1} rolled {2}", session.NetId, ItemService.Items[it[1]]["Name"], Attrs(rolled));
            }
            else if (Proto.Equip.has_recast_request(msg))
            {
                IntPtr r = Proto.Equip.get_recast_request(msg);
                int pos = Proto.Equip.EquipRecastRequest.get_equip_pos(r), type = Proto.Equip.EquipRecastRequest.get_bag_type(r);
                int[] it = Find(role, type, pos);
                if (it == null || it[3] <= 0)
                    return;
                JsonElement get = DailyAwardService.Config("equip_recast_get");
                List<int[]> back = new List<int[]>();
                foreach (var (key, by) in new[] { ("GetByQuality", it[4]), ("GetByEnchance", it[3]) })
                    if (by < get.GetProperty(key).GetArrayLength() && get.GetProperty(key)[by].GetProperty("ItemCostCount").GetInt32() > 0)
                        back.Add(new[] { get.GetProperty(key)[by].GetProperty("ItemCostID").GetInt32(), get.GetProperty(key)[by].GetProperty("ItemCostCount").GetInt32() });
                if (type == 1)
                {
                    role.Equip.Remove(it);
                    IntPtr sync = Proto.SyncEvent.Create();
                    Proto.SyncEvent.set_sn(sync, role.Sn);
                    IntPtr e = Proto.SyncEvent.add_equip(sync);
                    Proto.SyncEvent.Equip.set_equip(e, false);
                    Proto.SyncEvent.Equip.add_index(e, -1);
                    Proto.SyncEvent.Equip.add_part(e, pos);
                    session.Send(ProtoID.SyncEvent, sync);
                    Proto.SyncEvent.Free(sync);
                }
                else
                    ItemService.Take(session, it, 1);
                foreach (int[] b in back)
                    ItemService.GiveItem(session, b[0], b[1]);
                Done(session, it, type, "recast into " + string.Join(", ", back.ConvertAll(b => ItemService.Items[b[0]]["Name"] + "x" + b[1])));
            }
            else if (Proto.Equip.has_compose_request(msg))
            {
                IntPtr r = Proto.Equip.get_compose_request(msg);
                int pos = Proto.Equip.ComposeRequest.get_equip_pos(r), type = Proto.Equip.ComposeRequest.get_bag_type(r);
                int[] it = Find(role, type, pos);
                Match cost = it == null ? Match.Empty : Regex.Match(ItemService.Items[it[1]]["ComposeEquipCost"], "costItem=\"(\\d+)\" costCount=\"(\\d+)\"");
                if (!cost.Success || !Pay(session, 0, int.Parse(cost.Groups[1].Value), int.Parse(cost.Groups[2].Value),
                        i => role.Bag.Find(x => x[1] == int.Parse(cost.Groups[1].Value))?[0] ?? -1, 1))
                    return;
                int from = it[1];
                it[1] = int.Parse(ItemService.Items[from]["ComposeEquipId"]);
                Send(session, Proto.Equip.SUB_EQUIP_COMPOSE_ATTR, m =>
                {
                    IntPtr c = Proto.Equip.get_compose_result(m);
                    Native.set_equip_pos(c, pos);
                    Native.set_bag_type(c, type);
                    Native.set_item_id(c, it[1]);
                });
                Done(session, it, type, "composed from " + ItemService.Items[from]["Name"]);
            }
            else if (Proto.Equip.has_random_confirm_request(msg))
            {
                IntPtr r = Proto.Equip.get_random_confirm_request(msg);
                int pos = Proto.Equip.RandomConfirmRequest.get_equip_pos(r), type = Proto.Equip.RandomConfirmRequest.get_bag_type(r);
                int[] it = Find(role, type, pos), rolled;
                if (it == null || !rolled_.TryGetValue(it, out rolled))
                    return;
                rolled_.Remove(it);
                Array.Copy(rolled, 0, it, 5, 3);
                Send(session, Proto.Equip.SUB_EQUIP_CONFIRM_RANDOM_ATTR, m =>
                {
                    IntPtr q = Proto.Equip.get_random_confirm_result(m);
                    Proto.Equip.RandomConfirmResult.set_equip_pos(q, pos);
                    Proto.Equip.RandomConfirmResult.set_bag_type(q, type);
                    foreach (int v in rolled)
                        Proto.Equip.RandomConfirmResult.add_random_property(q, v);
                });
                Done(session, it, type, "random properties " + Attrs(rolled));
            }
        }

        static string Attrs(int[] a)
        {
            return string.Join(", ", Array.ConvertAll(a, v => (v >> 24) + ":" + (v & 0xFFFFFF)));
        }

        static class Native
        {
            [DllImport("libproto", EntryPoint = "Proto_Equip_ComposeResult_set_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_equip_pos(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Equip_ComposeResult_set_bag_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_bag_type(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Equip_ComposeResult_set_item_id", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_item_id(IntPtr obj, int val);
        }

        static void Done(Session session, int[] it, int type, string what)
        {
            Console.WriteLine("GameServer: session {0}: {1} ({2}) {3}", session.NetId, ItemService.Items[it[1]]["Name"], type == 1 ? "worn" : "bag " + it[0], what);
            if (type == 1)
                ItemService.SendStats(session);
        }
    }
}
