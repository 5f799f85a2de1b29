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
            server.MiscHooks.Add(OnMisc);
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

        // MiscService 转来的 Misc 请求 (MiscHooks): 处理了返回 true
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
            int code = sign.Last == DateTime.Today ? StrDef.REWARD_HAS_TO_RECEIVE : !ItemService.HasRoom(session.Role, rewards) ? StrDef.MISC_SIGN_BAGSIZE : 0;
            if (code != 0)
            {
                Refuse(session, code, "month sign-in");
                return true;
            }
            sign.Days++;
            sign.Last = DateTime.Today;
            foreach (int[] r in rewards)
                ItemService.GiveItem(session, r[0], r[1]);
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

        static class Native
        {
            [DllImport("libproto", EntryPoint = "Proto_Misc_MonthSignResult_set_rewarded", CallingConvention = CallingConvention.Cdecl)]
            public static extern void MonthSignResult_set_rewarded(IntPtr obj, int val);
        }
    }
}
