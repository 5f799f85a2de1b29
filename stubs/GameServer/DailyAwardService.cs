// Stand-in for the game server: the daily awards. At world entry the bag size goes out (Misc extend_cells) and each file data/gameconfig/KEY.json goes out as the game
// config section KEY (FixGameConfig). Month sign-in (Misc month_sign_request): once a day; the reward of the day
// (month_sign_config.day_rewards[days signed]) and each cumulative reward (month_rewards) whose need_day is reached go
// into the bag (C2SItem add_item), the answer is MonthSignResult {days, rewarded today}. A second sign-in the same day is
// refused (GameMessage REWARD_HAS_TO_RECEIVE), so is one without bag room (MISC_SIGN_BAGSIZE).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace GameServer
{
    class DailyAwardService
    {
        class SignState
        {
            public int Days;
            public DateTime Last;
        }

        static readonly Dictionary<Role, SignState> signs_ = new Dictionary<Role, SignState>();

        public DailyAwardService(Server server)
        {
            server.EnteredWorld += EnterWorld;
        }

        // 进入地图时发给客户端的背包格数 (Misc extend_cells) 和游戏配置 (data/gameconfig/*.json, 文件名即配置项名)
        public static void EnterWorld(Session session)
        {
            IntPtr cells = Proto.Misc.Create();
            Proto.Misc.set_subid(cells, Proto.Misc.extend_cells);
            Proto.Misc.ExtendCells.set_bag_type(Proto.Misc.get_extend_cells(cells), 0);
            Proto.Misc.ExtendCells.set_cells(Proto.Misc.get_extend_cells(cells), session.Role.BagSize);
            session.Send(ProtoID.Misc, cells);
            Proto.Misc.Free(cells);

            string any = Server.FindDataFile("gameconfig/month_sign_config.json");
            if (any == null)
                return;
            IntPtr config = Proto.FixGameConfig.Create();
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(any), "*.json"))
            {
                IntPtr kv = Proto.FixGameConfig.add_modify_misc_config(config);
                Proto.KeyValue.set_key(kv, Path.GetFileNameWithoutExtension(file));
                Proto.KeyValue.set_value(kv, File.ReadAllText(file));
            }
            session.Send(ProtoID.FixGameConfig, config);
            Proto.FixGameConfig.Free(config);
        }

        public static JsonElement Config(string key)
        {
            return JsonDocument.Parse(File.ReadAllText(Server.FindDataFile("gameconfig/" + key + ".json"))).RootElement;
        }

        // MiscService 转来的 Misc 请求: 处理了返回 true
        public static bool OnMisc(Session session, IntPtr msg)
        {
            if (!Proto.Misc.has_month_sign_request(msg) || session.Role == null)
                return false;
            SignState sign;
            if (!signs_.TryGetValue(session.Role, out sign))
                signs_[session.Role] = sign = new SignState();
            JsonElement cfg = Config("month_sign_config");
            JsonElement day = cfg.GetProperty("day_rewards")[Math.Min(sign.Days, cfg.GetProperty("day_rewards").GetArrayLength() - 1)];
            List<int[]> rewards = new List<int[]> { new[] { day.GetProperty("item_id").GetInt32(), day.GetProperty("item_count").GetInt32() } };
            foreach (JsonElement month in cfg.GetProperty("month_rewards").EnumerateArray())
            {
                if (month.GetProperty("need_day").GetInt32() == sign.Days + 1)
                    rewards.Add(new[] { month.GetProperty("item_id1").GetInt32(), month.GetProperty("item_count1").GetInt32() });
            }
            int code = sign.Last == DateTime.Today ? StrDef.REWARD_HAS_TO_RECEIVE : !HasRoom(session.Role, rewards) ? StrDef.MISC_SIGN_BAGSIZE : 0;
            if (code != 0)
            {
                Refuse(session, code, "month sign-in");
                return true;
            }
            sign.Days++;
            sign.Last = DateTime.Today;
            foreach (int[] r in rewards)
                AddItem(session, r[0], r[1]);
            IntPtr answer = Proto.Misc.Create();
            Proto.Misc.set_subid(answer, Proto.Misc.month_sign_days);
            IntPtr result = Proto.Misc.get_month_sign_days(answer);
            Proto.Misc.MonthSignResult.set_days(result, sign.Days);
            Native.MonthSignResult_set_rewarded(result, 1);
            session.Send(ProtoID.Misc, answer);
            Proto.Misc.Free(answer);
            Console.WriteLine("GameServer: session {0}: role {1} month sign-in, day {2}", session.NetId, session.Role.Sn, sign.Days);
            return true;
        }

        // 拒绝: GameMessage (类型 Player, 错误码 StrDef)
        public static void Refuse(Session session, int code, string what)
        {
            IntPtr gm = Proto.GameMessage.Create();
            Proto.GameMessage.set_type(gm, Proto.GameMessage.Type.Player);
            Proto.GameMessage.set_code(gm, code);
            session.Send(ProtoID.GameMessage, gm);
            Proto.GameMessage.Free(gm);
            Console.WriteLine("GameServer: session {0}: {1} refused: message code {2}", session.NetId, what, code);
        }

        // 背包放得下这些 {refid, 数量}: 同种物品叠在已有的格子上, 其余各占一个空格
        public static bool HasRoom(Role role, List<int[]> items)
        {
            int free = role.BagSize - role.Bag.Count;
            foreach (int[] item in items)
            {
                if (!role.Bag.Exists(s => s[1] == item[0]))
                    free--;
            }
            return free >= 0;
        }

        // 物品放进背包 (叠在同种物品的格子上, 否则第一个空格), 格子的新内容发给客户端 (C2SItem add_item)
        public static void AddItem(Session session, int refid, int count)
        {
            Role role = session.Role;
            int[] slot = role.Bag.Find(s => s[1] == refid);
            if (slot == null)
            {
                int index = 0;
                while (role.Bag.Exists(s => s[0] == index))
                    index++;
                slot = new[] { index, refid, 0 };
                role.Bag.Add(slot);
            }
            slot[2] += count;
            IntPtr msg = Proto.C2SItem.Create();
            Proto.C2SItem.set_subid(msg, Proto.C2SItem.add_item);
            Proto.C2SItem.set_bag_type(msg, 0);
            IntPtr add = Proto.C2SItem.get_add_item(msg);
            Proto.C2SItem.AddItem.set_index(add, slot[0]);
            IntPtr item = Proto.C2SItem.AddItem.get_item(add);
            Proto.Item.set_sn(item, role.Sn * 100 + slot[0]);
            Proto.Item.set_refid(item, refid);
            Proto.Item.set_count(item, slot[2]);
            session.Send(ProtoID.C2SItem, msg);
            Proto.C2SItem.Free(msg);
            Console.WriteLine("GameServer: session {0}: role {1} gets item {2} x{3} (bag slot {4}: {5})", session.NetId, role.Sn, refid, count, slot[0], slot[2]);
        }

        static class Native
        {
            [DllImport("libproto", EntryPoint = "Proto_Misc_MonthSignResult_set_rewarded", CallingConvention = CallingConvention.Cdecl)]
            public static extern void MonthSignResult_set_rewarded(IntPtr obj, int val);
        }
    }
}
