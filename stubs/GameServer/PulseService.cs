// Stand-in for the game server: the role's spiritual pulse (ProtoID.SpiritualPulse) by data/gameconfig/spiritual_pulse.json
// (the game config the client reads too). The pulse function (146) is open for a new role, at layer 1 level 1, washing 1;
// the window asks for its ext data (UpdateExtData subid 2). A level-up (spiritual_lvup) takes the current level's CostItem
// from the bag and answers the new layer/level (opUpgradePulse); a refine (product_precious_medicines) takes the recipe's
// item and silver and gives the recipe's medicine by make_item_percent (one-key: as often as the bag and silver allow).
// Washing (pulp_washing) spends the quality's CostAmount of the role's own yuanbao and raises the quality one step (opWash).
// Taking a medicine (eat_precious_medicines: a bag slot; one-key: the whole stack) counts it up to the layer's
// MedicineMaxCount and adds its medicine_effect_config effect (opUpgradePulseBack); 回炉 (hui_lu) turns a bag stack into its
// quality's medicine_recycle_config items and silver; 归元 (guiyuan) gives back the same for every medicine taken and clears them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace GameServer
{
    class PulseService
    {
        const int EXT_PULSE = 2;                 // 客户端 TryGetExtData(2)
        const int PROP_MONEY = 4;
        const int IK3_MEDICINE = 30, SPECIAL_QUALITY = 4;       // 客户端 ItemKey3.灵药; 品质 4 起的丹药是特殊丹药 (不能回炉)
        static readonly Dictionary<Role, int[]> pulses_ = new Dictionary<Role, int[]>();   // {层, 级, 洗髓}
        static readonly Dictionary<Role, SortedDictionary<int, int>> eaten_ = new Dictionary<Role, SortedDictionary<int, int>>();   // 吃过的丹药: 物品 -> 数量
        static readonly Random random_ = new Random();

        public PulseService(Server server)
        {
            server.Register(ProtoID.UpdateExtData, OnExtData);
            server.Register(ProtoID.SpiritualPulse, OnPulse);
        }

        // 功能开关 (引导标记, 每个 int 32 位): 新角色的 (GuideService.OpenFunctions), 交任务开放的
        internal static void OpenFunction(Role role, int id)
        {
            while (role.GuideFlags.Count <= id / 32)
                role.GuideFlags.Add(0);
            role.GuideFlags[id / 32] |= 1 << (id % 32);
        }

        static int[] Pulse(Role role)
        {
            if (!pulses_.ContainsKey(role))
                pulses_[role] = new[] { 1, 1, 1 };
            return pulses_[role];
        }

        static SortedDictionary<int, int> Eaten(Role role)
        {
            if (!eaten_.ContainsKey(role))
                eaten_[role] = new SortedDictionary<int, int>();
            return eaten_[role];
        }

        static int Quality(int item)
        {
            return int.Parse(ItemService.Items[item]["Quality"]);
        }

        // 吃过的丹药: 普通的按品质 (need_info), 特殊的按物品; 加的属性: 各丹药 medicine_effect_config 的效果 x 数量
        static void WriteEaten(Role role, Func<IntPtr> addNormal, Func<IntPtr> addSpecial, IntPtr property)
        {
            JsonElement effects = DailyAwardService.Config("spiritual_pulse").GetProperty("medicine_effect_config");
            Dictionary<string, int> sum = new Dictionary<string, int>();
            foreach (IGrouping<int, KeyValuePair<int, int>> g in Eaten(role).GroupBy(e => Quality(e.Key) < SPECIAL_QUALITY ? Quality(e.Key) : e.Key))
            {
                IntPtr info = g.Key < SPECIAL_QUALITY ? addNormal() : addSpecial();
                Proto.PreciousMedicinesEatedInfo.set_need_info(info, g.Key);
                Proto.PreciousMedicinesEatedInfo.set_count(info, g.Sum(e => e.Value));
                foreach (KeyValuePair<int, int> e in g)
                    foreach (JsonElement effect in effects.EnumerateArray().Where(x => x.GetProperty("item_id").GetInt32() == e.Key))
                        foreach (JsonProperty v in effect.GetProperty("effect")[0].EnumerateObject())
                            sum[v.Name] = sum.GetValueOrDefault(v.Name) + v.Value.GetInt32() * e.Value;
            }
            foreach (KeyValuePair<string, int> v in sum)
                typeof(Proto.PreciousMedicinesAddProeryty).GetMethod("set_" + v.Key).Invoke(null, new object[] { property, v.Value });
        }

        // 丹药的返还 (客户端 SpiritualPulseProxy.GetPreciousMedicinesRecycle): 普通的按品质, 特殊的按物品
        static JsonElement? Recycle(JsonElement config, int needInfo)
        {
            foreach (string table in new[] { "medicine_recycle_config", "special_medicine_recycle_config" })
                if (config.TryGetProperty(table, out JsonElement rows))
                    foreach (JsonElement r in rows.EnumerateArray())
                        if (r.GetProperty("need_info").GetInt32() == needInfo)
                            return r;
            return null;
        }

        // 返还 count 颗丹药的物品和银两, 返回说明
        static string GiveBack(Session session, JsonElement config, int item, int count)
        {
            JsonElement? r = Recycle(config, Quality(item) < SPECIAL_QUALITY ? Quality(item) : item);
            if (r == null)
                return "nothing";
            int back = r.Value.GetProperty("itemid").GetInt32(), n = r.Value.GetProperty("itemcount").GetInt32() * count;
            ItemService.GiveItem(session, back, n);
            session.Role.Money += r.Value.GetProperty("cost_money").GetInt32() * count;
            ItemService.SendProps(session, PROP_MONEY, session.Role.Money);
            return string.Format("item {0} x{1} and {2} silver", back, n, r.Value.GetProperty("cost_money").GetInt32() * count);
        }

        static void SendEaten(Session session)
        {
            IntPtr answer = Proto.SpiritualPulse.Create();
            Proto.SpiritualPulse.set_subid(answer, Proto.SpiritualPulse.SubId.opUpgradePulseBack);
            IntPtr e = Proto.SpiritualPulse.get_eated_medicines_info(answer);
            WriteEaten(session.Role, () => Proto.SpiritualPulse.EatPreciousMedicinesPulse.add_medicines_eated_info(e),
                () => Proto.SpiritualPulse.EatPreciousMedicinesPulse.add_medicines_special_eated_info(e), Proto.SpiritualPulse.EatPreciousMedicinesPulse.get_effect(e));
            session.Send(ProtoID.SpiritualPulse, answer);
            Proto.SpiritualPulse.Free(answer);
        }

        void OnExtData(Session session, IntPtr msg)
        {
            if (session.Role == null || Proto.UpdateExtData.get_subid(msg) != EXT_PULSE)
                return;
            int[] p = Pulse(session.Role);
            IntPtr answer = Proto.UpdateExtData.Create();
            Proto.UpdateExtData.set_subid(answer, EXT_PULSE);
            IntPtr data = Proto.UpdateExtData.get_spiritual_pulse_data(answer);
            IntPtr b = Proto.SpiritualPulseData.get_spiritual_pulse_base(data);
            Proto.SpirtiualPulseBaseData.set_spiritual_pulse_layer(b, p[0]);
            Proto.SpirtiualPulseBaseData.set_spiritual_pulse_level(b, p[1]);
            Proto.SpirtiualPulseBaseData.set_pulp_washing_id(b, p[2]);
            WriteEaten(session.Role, () => Proto.SpiritualPulseData.add_medicines_eated_info(data),
                () => Proto.SpiritualPulseData.add_medicines_special_eated_info(data), Proto.SpiritualPulseData.get_medicines_add_property(data));
            session.Send(ProtoID.UpdateExtData, answer);
            Proto.UpdateExtData.Free(answer);
        }

        // 拿走背包里的 count 个 item (一格里够才拿)
        static bool TakeItem(Session session, int item, int count)
        {
            int[] slot = session.Role.Bag.Find(it => it[1] == item && it[2] >= count);
            if (slot == null)
                return false;
            ItemService.Take(session, slot, count);
            return true;
        }

        void OnPulse(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null)
                return;
            JsonElement config = DailyAwardService.Config("spiritual_pulse");
            int[] p = Pulse(role);
            bool onekey = Proto.SpiritualPulse.has_onekey_product_precious_medicines(msg);
            if (Proto.SpiritualPulse.has_product_precious_medicines(msg) || onekey)
            {
                int index = Proto.Index.get_index(onekey ? Proto.SpiritualPulse.get_onekey_product_precious_medicines(msg) : Proto.SpiritualPulse.get_product_precious_medicines(msg));
                JsonElement recipes = config.GetProperty("medicine_make_config");
                JsonElement r = recipes[Math.Clamp(index, 0, recipes.GetArrayLength() - 1)];
                int money = r.GetProperty("cost_money").GetInt32(), item = r.GetProperty("cost_itemid").GetInt32(), times = 0, made = 0;
                while ((times == 0 || onekey) && index >= 0 && index < recipes.GetArrayLength() && role.Money >= money && TakeItem(session, item, r.GetProperty("cost_itemcount").GetInt32()))
                {
                    role.Money -= money;
                    int roll = random_.Next(10000);
                    made = 0;
                    JsonElement ids = r.GetProperty("make_item_ids"), percent = r.GetProperty("make_item_percent");
                    for (int i = 0; i < ids.GetArrayLength() && made == 0; i++)
                    {
                        roll -= percent[i].GetInt32();
                        if (roll < 0)
                            made = ids[i].GetInt32();
                    }
                    if (made != 0)
                        ItemService.GiveItem(session, made, 1);
                    times++;
                }
                if (times == 0)
                {
                    Console.WriteLine("GameServer: session {0}: refine {1} refused", session.NetId, index);
                    return;
                }
                ItemService.SendProps(session, PROP_MONEY, role.Money);
                Console.WriteLine("GameServer: session {0}: refine {1}{6}: item {2} and {3} silver -> {4}, silver left {5}", session.NetId, r.GetProperty("name").GetString(),
                    item, money * times, made, role.Money, onekey ? " x" + times : "");
                return;
            }
            if (Proto.SpiritualPulse.has_pulp_washing(msg))
            {
                JsonElement qualities = config.GetProperty("PulpWashing");
                int price = qualities[p[2] - 1].GetProperty("CostAmount").GetInt32();
                if (p[2] >= qualities.GetArrayLength() || role.Ingot < price)
                {
                    Console.WriteLine("GameServer: session {0}: pulse washing refused (quality {1}, {2} yuanbao)", session.NetId, p[2], role.Ingot);
                    return;
                }
                role.Ingot -= price;
                ItemService.SendIngot(session);
                p[2]++;
                IntPtr wash = Proto.SpiritualPulse.Create();
                Proto.SpiritualPulse.set_subid(wash, Proto.SpiritualPulse.SubId.opWash);
                Proto.Index.set_index(Proto.SpiritualPulse.get_pulp_washing_id(wash), p[2]);
                session.Send(ProtoID.SpiritualPulse, wash);
                Proto.SpiritualPulse.Free(wash);
                Console.WriteLine("GameServer: session {0}: pulse washed to quality {1} for {2} yuanbao, {3} left", session.NetId, p[2], price, role.Ingot);
                return;
            }
            onekey = Proto.SpiritualPulse.has_onekey_eat_precious_medicines(msg);
            if (Proto.SpiritualPulse.has_eat_precious_medicines(msg) || onekey || Proto.SpiritualPulse.has_hui_lu(msg))
            {
                IntPtr req = onekey ? Proto.SpiritualPulse.get_onekey_eat_precious_medicines(msg)
                    : Proto.SpiritualPulse.has_hui_lu(msg) ? Proto.SpiritualPulse.get_hui_lu(msg) : Proto.SpiritualPulse.get_eat_precious_medicines(msg);
                int slot = Proto.Index.get_index(req);
                int[] it = role.Bag.Find(x => x[0] == slot && ItemService.Items[x[1]]["IK3"] == IK3_MEDICINE.ToString());
                int max = config.GetProperty("Infos")[p[0] - 1].GetProperty("MedicineMaxCount").GetInt32(), eaten = Eaten(role).Values.Sum();
                if (Proto.SpiritualPulse.has_hui_lu(msg))
                {
                    if (it == null || Quality(it[1]) >= SPECIAL_QUALITY)
                    {
                        Console.WriteLine("GameServer: session {0}: hui lu of bag slot {1} refused", session.NetId, slot);
                        return;
                    }
                    int item = it[1], count = it[2];
                    ItemService.Take(session, it, count);
                    Console.WriteLine("GameServer: session {0}: hui lu item {1} x{2} -> {3}", session.NetId, item, count, GiveBack(session, config, item, count));
                    return;
                }
                int n = it == null ? 0 : Math.Min(onekey ? it[2] : 1, max - eaten);
                if (n <= 0)
                {
                    TeamService.Tell(session, string.Format("eating bag slot {0} refused ({1}/{2} eaten)", slot, eaten, max), 0,
                        string.Format(Server.ReadTable("res/language/ErrorCodes.txt").First(r => r["ID"] == "SPIRITUAL_MEDICINES_COUNT")["简体中文"], eaten, max));
                    return;
                }
                Eaten(role)[it[1]] = Eaten(role).GetValueOrDefault(it[1]) + n;
                ItemService.Take(session, it, n);
                SendEaten(session);
                Console.WriteLine("GameServer: session {0}: pulse eats item {1} x{2}: {3}/{4} eaten", session.NetId, it[1], n, eaten + n, max);
                return;
            }
            if (Proto.SpiritualPulse.has_guiyuan(msg))
            {
                if (Eaten(role).Count == 0)
                {
                    Console.WriteLine("GameServer: session {0}: gui yuan refused: nothing eaten", session.NetId);
                    return;
                }
                foreach (KeyValuePair<int, int> e in Eaten(role))
                    Console.WriteLine("GameServer: session {0}: gui yuan item {1} x{2} -> {3}", session.NetId, e.Key, e.Value, GiveBack(session, config, e.Key, e.Value));
                Eaten(role).Clear();
                SendEaten(session);
                return;
            }
            if (!Proto.SpiritualPulse.has_spiritual_lvup(msg))
                return;
            JsonElement layers = config.GetProperty("Infos");
            JsonElement levels = layers[p[0] - 1].GetProperty("LevelUp");
            JsonElement cost = levels[p[1] - 1].GetProperty("CostItem");
            bool last = p[1] >= levels.GetArrayLength() && p[0] >= layers.GetArrayLength();
            if (last || cost.GetArrayLength() == 0 || !TakeItem(session, cost[0].GetProperty("id").GetInt32(), cost[0].GetProperty("count").GetInt32()))
            {
                Console.WriteLine("GameServer: session {0}: pulse level-up refused (layer {1} level {2})", session.NetId, p[0], p[1]);
                return;
            }
            if (p[1] < levels.GetArrayLength())
                p[1]++;
            else
            {
                p[0]++;
                p[1] = 1;
            }
            IntPtr answer = Proto.SpiritualPulse.Create();
            Proto.SpiritualPulse.set_subid(answer, Proto.SpiritualPulse.SubId.opUpgradePulse);
            IntPtr info = Proto.SpiritualPulse.get_layer_info(answer);
            Proto.SpiritualPulse.LayerInfo.set_spiritual_pulse_layer(info, p[0]);
            Proto.SpiritualPulse.LayerInfo.set_spiritual_pulse_level(info, p[1]);
            session.Send(ProtoID.SpiritualPulse, answer);
            Proto.SpiritualPulse.Free(answer);
            Console.WriteLine("GameServer: session {0}: pulse up to layer {1} level {2} for item {3} x{4}", session.NetId, p[0], p[1],
                cost[0].GetProperty("id").GetInt32(), cost[0].GetProperty("count").GetInt32());
        }
    }
}
