// Stand-in for the game server: the role's spiritual pulse (ProtoID.SpiritualPulse) by data/gameconfig/spiritual_pulse.json
// (the game config the client reads too). The pulse function (146) is open for a new role, at layer 1 level 1, washing 1;
// the window asks for its ext data (UpdateExtData subid 2). A level-up (spiritual_lvup) takes the current level's CostItem
// from the bag and answers the new layer/level (opUpgradePulse); a refine (product_precious_medicines) takes the recipe's
// item and silver and gives the recipe's medicine by make_item_percent.
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace GameServer
{
    class PulseService
    {
        const int EXT_PULSE = 2;                 // 客户端 TryGetExtData(2)
        const int PROP_MONEY = 5;
        static readonly Dictionary<Role, int[]> pulses_ = new Dictionary<Role, int[]>();   // {层, 级}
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
                pulses_[role] = new[] { 1, 1 };
            return pulses_[role];
        }

        void OnExtData(Session session, IntPtr msg)
        {
            if (session.Role == null || Proto.UpdateExtData.get_subid(msg) != EXT_PULSE)
                return;
            int[] p = Pulse(session.Role);
            IntPtr answer = Proto.UpdateExtData.Create();
            Proto.UpdateExtData.set_subid(answer, EXT_PULSE);
            IntPtr b = Proto.SpiritualPulseData.get_spiritual_pulse_base(Proto.UpdateExtData.get_spiritual_pulse_data(answer));
            Proto.SpirtiualPulseBaseData.set_spiritual_pulse_layer(b, p[0]);
            Proto.SpirtiualPulseBaseData.set_spiritual_pulse_level(b, p[1]);
            Proto.SpirtiualPulseBaseData.set_pulp_washing_id(b, 1);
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
            if (Proto.SpiritualPulse.has_product_precious_medicines(msg))
            {
                int index = Proto.Index.get_index(Proto.SpiritualPulse.get_product_precious_medicines(msg));
                JsonElement recipes = config.GetProperty("medicine_make_config");
                JsonElement r = recipes[Math.Clamp(index, 0, recipes.GetArrayLength() - 1)];
                int money = r.GetProperty("cost_money").GetInt32(), item = r.GetProperty("cost_itemid").GetInt32();
                if (index < 0 || index >= recipes.GetArrayLength() || role.Money < money || !TakeItem(session, item, r.GetProperty("cost_itemcount").GetInt32()))
                {
                    Console.WriteLine("GameServer: session {0}: refine {1} refused", session.NetId, index);
                    return;
                }
                role.Money -= money;
                ItemService.SendProps(session, PROP_MONEY, role.Money);
                int roll = random_.Next(10000), made = 0;
                JsonElement ids = r.GetProperty("make_item_ids"), percent = r.GetProperty("make_item_percent");
                for (int i = 0; i < ids.GetArrayLength() && made == 0; i++)
                {
                    roll -= percent[i].GetInt32();
                    if (roll < 0)
                        made = ids[i].GetInt32();
                }
                if (made != 0)
                    ItemService.GiveItem(session, made, 1);
                Console.WriteLine("GameServer: session {0}: refine {1}: item {2} and {3} silver -> {4}, silver left {5}", session.NetId, r.GetProperty("name").GetString(), item, money, made, role.Money);
                return;
            }
            if (!Proto.SpiritualPulse.has_spiritual_lvup(msg))
                return;
            int[] p = Pulse(role);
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
