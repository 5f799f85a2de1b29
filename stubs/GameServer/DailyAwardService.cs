// Stand-in for the game server: the daily awards. At world entry the bag size goes out (Misc extend_cells) and each file data/gameconfig/KEY.json goes out as the game
// config section KEY (FixGameConfig). Month sign-in (Misc month_sign_request): once a day; the reward of the day
// (month_sign_config.day_rewards[days signed]) and each cumulative reward (month_rewards) whose need_day is reached go
// into the bag (C2SItem add_item), the answer is MonthSignResult {days, rewarded today}. A second sign-in the same day is
// refused (GameMessage REWARD_HAS_TO_RECEIVE), so is one without bag room (MISC_SIGN_BAGSIZE). The daily sign-in (Misc
// sign) likewise once a day: the answer is Misc sign {days signed, signed today}. A gift code (Misc card)
// of data/res/resource/GiftCard.txt gives its items once per role (MISC_CARD_OK); an unknown one is refused (MISC_CARD).
// Daily activity points (gameconfig active): the sign-in is daily option 0, a used gift code option 1; each done option
// goes out as Misc active_data_update. A chest claim (Misc request_active_reward) takes the lowest chest of activeReward
// whose points are reached and not yet taken (active_value_update: points used); none reached: INVALID_PARAMETER.
// The month sign-in (days, signed today) and the daily points go into the DBPlayer ext data (a relogin's icons go on).
// The lucky bag (C2SActivity lucklybag, activity 39, one a role) gives the items of data/res/resource/LuckyBag.txt;
// a second one is refused (REWARD_HAS_TO_RECEIVE). The money tree (C2SActivity money_tree, activity 28): each shake of
// the day (FreeEnterCount of Activity.txt) costs gameconfig money_tree AmountMoney[shakes done].CostAmount ingots and gives
// its GetMoney silver; the shakes done go out as Misc set_enter; none left: MONEY_TREE_COUNT_NOT_ENOUGH, ingots short: 719.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace GameServer
{
    /// <summary>
    /// Serves a role's daily-award requests from state held only in static in-memory tables, some
    /// keyed by the Role object and the offline-exp ones by role Sn. The constructor hooks a
    /// handler to each server event: config upload on connect, bag size and offline time on world
    /// entry, logout time on close, and the C2SActivity, OfflineExp and Misc requests, with OnMisc
    /// returning true when it handled one. Most request handlers fold their checks into one StrDef
    /// code and send it through Tell as a GameMessage when it is non-zero. Otherwise they change
    /// the role, give items through ItemService and answer. Config re-reads and parses its JSON
    /// file on every call.
    /// </summary>
    class DailyAwardService
    {
        class SignState
        {
            public int Days;
            public DateTime Last;
        }

        static readonly Dictionary<Role, SignState> signs_ = new Dictionary<Role, SignState>();
        static readonly Dictionary<Role, SignState> daily_ = new Dictionary<Role, SignState>();
        static readonly Dictionary<Role, List<string>> codes_ = new Dictionary<Role, List<string>>();
        static readonly List<Role> bags_ = new List<Role>();
        static readonly Dictionary<Role, int> shakes_ = new Dictionary<Role, int>();

        class Points
        {
            public int[] Done = new int[2];      // 每日活跃项完成次数
            public int Used;                     // 已领宝箱用掉的活跃点
        }

        static readonly Dictionary<Role, Points> points_ = new Dictionary<Role, Points>();

        public DailyAwardService(Server server)
        {
            server.Connected += SendConfig;
            server.Register(ProtoID.C2SActivity, OnLuckyBag);
            server.EnteredWorld += EnterWorld;
            server.MiscHooks.Add(OnMisc);
            server.Register(ProtoID.OfflineExp, OnOfflineExp);
            server.EnteredWorld += s => SendOffline(s, 1);
            server.Closed += s => { if (s.Role != null) Logouts[s.Role.Sn] = DateTime.Now; };
        }

        // 离线经验: 角色本局上次下线到现在的时间 (每天最多 offlineExp_config.perdayhourse 小时), 减去已兑换的
        internal static readonly Dictionary<int, DateTime> Logouts = new Dictionary<int, DateTime>();
        static readonly Dictionary<int, int> offlineUsed_ = new Dictionary<int, int>();

        static int OfflineSeconds(Role role)
        {
            DateTime last;
            int used;
            offlineUsed_.TryGetValue(role.Sn, out used);
            int max = Config("offlineExp_config").GetProperty("perdayhourse").GetInt32() * 3600;
            return Logouts.TryGetValue(role.Sn, out last) ? Math.Min((int)(DateTime.Now - last).TotalSeconds, max) - used : 0;
        }

        static void SendOffline(Session session, int action)
        {
            int used;
            offlineUsed_.TryGetValue(session.Role.Sn, out used);
            IntPtr msg = Proto.OfflineExp.Create();
            Proto.OfflineExp.set_action(msg, action);
            IntPtr data = Proto.OfflineExp.get_data(msg);
            Proto.OfflineData.set_today(data, OfflineSeconds(session.Role) + used);
            Proto.OfflineData.set_used_today(data, used);
            session.Send(ProtoID.OfflineExp, msg);
            Proto.OfflineExp.Free(msg);
            Console.WriteLine("GameServer: session {0}: role {1} offline {2} s to exchange", session.NetId, session.Role.Sn, OfflineSeconds(session.Role));
        }

        // 兑换离线经验 (倍率 rate 对应 consume 里的一行): 整小时数 x 本级每小时经验 x 倍率, 收那一行的元宝
        static void OnOfflineExp(Session session, IntPtr msg)
        {
            if (session.Role == null)
                return;
            if (Proto.OfflineExp.get_action(msg) != 2)
            {
                SendOffline(session, 1);
                return;
            }
            JsonElement cfg = Config("offlineExp_config");
            int rate = Proto.OfflineExp.get_doublerate(msg), hours = OfflineSeconds(session.Role) / 3600, perHour = 0, cost = -1;
            foreach (JsonElement lv in cfg.GetProperty("levelList").EnumerateArray())
            {
                if (lv.GetProperty("PlayerLevel").GetInt32() <= session.Role.Level)
                    perHour = lv.GetProperty("ExpPerHour").GetInt32();
            }
            foreach (JsonElement c in cfg.GetProperty("consume").EnumerateArray())
            {
                if (c.GetProperty("DoubleRate").GetInt32() == rate)
                    cost = c.GetProperty("Consumes").GetInt32();
            }
            int code = hours < 1 || cost < 0 ? StrDef.INVALID_PARAMETER : session.Role.Ingot < cost ? StrDef.DUNGONE_AMOUNT_NOT_ENOUGH : 0;
            if (code != 0)
            {
                Tell(session, code, string.Format("offline exp x{0} refused ({1} h)", rate, hours));
                return;
            }
            int used;
            offlineUsed_.TryGetValue(session.Role.Sn, out used);
            offlineUsed_[session.Role.Sn] = used + hours * 3600;
            session.Role.Ingot -= cost;
            session.Role.Exp += hours * perHour * rate;
            ItemService.SendIngot(session);
            ItemService.SendProps(session, (int)Proto.PropertyType.PROP_EXP, session.Role.Exp);
            Console.WriteLine("GameServer: session {0}: role {1} exchanges {2} h offline x{3}: +{4} exp, -{5} ingots", session.NetId, session.Role.Sn, hours, rate, hours * perHour * rate, cost);
            SendOffline(session, 2);
        }

        // 进入地图时发给客户端的背包格数 (Misc extend_cells)
        public static void EnterWorld(Session session)
        {
            IntPtr cells = Proto.Misc.Create();
            Proto.Misc.set_subid(cells, Proto.Misc.extend_cells);
            Proto.Misc.ExtendCells.set_bag_type(Proto.Misc.get_extend_cells(cells), 0);
            Proto.Misc.ExtendCells.set_cells(Proto.Misc.get_extend_cells(cells), session.Role.BagSize);
            session.Send(ProtoID.Misc, cells);
            Proto.Misc.Free(cells);
        }

        // 连上时发给客户端的游戏配置 (data/gameconfig/*.json, 文件名即配置项名), 在角色数据之前
        static void SendConfig(Session session)
        {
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
            if (Proto.Misc.has_card(msg) && session.Role != null)
            {
                OnGiftCode(session, Proto.Misc.Card.get_card(Proto.Misc.get_card(msg)));
                return true;
            }
            if (Proto.Misc.has_sign(msg) && session.Role != null)
            {
                SignState daily;
                if (!daily_.TryGetValue(session.Role, out daily))
                    daily_[session.Role] = daily = new SignState();
                if (daily.Last == DateTime.Today)
                {
                    Tell(session, StrDef.REWARD_HAS_TO_RECEIVE, "daily sign-in refused");
                    return true;
                }
                daily.Days++;
                daily.Last = DateTime.Today;
                IntPtr signed = Proto.Misc.Create();
                Proto.Misc.set_subid(signed, Proto.Misc.sign);
                Proto.Misc.Sign.set_count(Proto.Misc.get_sign(signed), daily.Days);
                Proto.Misc.Sign.set_is_today(Proto.Misc.get_sign(signed), true);
                session.Send(ProtoID.Misc, signed);
                Proto.Misc.Free(signed);
                Console.WriteLine("GameServer: session {0}: role {1} daily sign-in, {2} days", session.NetId, session.Role.Sn, daily.Days);
                return true;
            }
            if (Proto.Misc.has_request_active_reward(msg) && session.Role != null)
            {
                OnChest(session);
                return true;
            }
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
                Tell(session, code, "month sign-in refused");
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
            Done(session, 0);
            return true;
        }

        // 写进主角数据 (DBPlayer ext) 的月签到 (天数, 今天签了没有) 和每日活跃 (各项次数, 领宝箱用掉的点): 重新登录后图标接着显示
        public static void WritePlayer(Role role, IntPtr player)
        {
            IntPtr ext = Proto.DBPlayer.get_ext(player);
            SignState sign;
            if (signs_.TryGetValue(role, out sign))
            {
                Native.ExtData_set_month_sign(ext, sign.Days);
                Native.ExtData_set_month_sign_rewarded(ext, sign.Last == DateTime.Today ? 1 : 0);
            }
            Points p = PointsOf(role);
            IntPtr active = Proto.ExtData.get_active_data(ext);
            Proto.ActiveData.set_used_active_value(active, p.Used);
            foreach (int done in p.Done)
                Proto.ActiveData.add_active_options(active, done);
        }

        static Points PointsOf(Role role)
        {
            Points p;
            if (!points_.TryGetValue(role, out p))
                points_[role] = p = new Points();
            return p;
        }

        // 活跃点: 各项完成次数 (到上限为止) 乘它的点数
        static int Has(Points p, JsonElement options)
        {
            int has = 0;
            for (int i = 0; i < p.Done.Length && i < options.GetArrayLength(); i++)
                has += Math.Min(p.Done[i], options[i].GetProperty("activeGetMax").GetInt32()) * options[i].GetProperty("activeValueGet").GetInt32();
            return has;
        }

        // 完成一次每日活跃项 option: 它的次数发给客户端 (active_data_update, 每日)
        static void Done(Session session, int option)
        {
            Points p = PointsOf(session.Role);
            p.Done[option]++;
            IntPtr msg = Proto.Misc.Create();
            Proto.Misc.set_subid(msg, Proto.Misc.active_data_update);
            IntPtr update = Proto.Misc.get_active_data_update(msg);
            Proto.Misc.ActiveDataUpdate.set_active_degree_type(update, 0);
            IntPtr o = Proto.Misc.ActiveDataUpdate.add_active_options(update);
            Proto.Misc.ActiveOption.set_type_id(o, option);
            Proto.Misc.ActiveOption.set_value(o, p.Done[option]);
            session.Send(ProtoID.Misc, msg);
            Proto.Misc.Free(msg);
            Console.WriteLine("GameServer: session {0}: role {1} daily activity {2} done, {3} points", session.NetId, session.Role.Sn, option, Has(p, Config("active").GetProperty("activeOption")));
        }

        // 领活跃宝箱: 点数够、还没领的最低一档
        static void OnChest(Session session)
        {
            Points p = PointsOf(session.Role);
            JsonElement cfg = Config("active");
            int has = Has(p, cfg.GetProperty("activeOption")), need = 0;
            List<int[]> items = new List<int[]>();
            foreach (JsonElement chest in cfg.GetProperty("activeReward").EnumerateArray())
            {
                int n = chest.GetProperty("needActiveValue").GetInt32();
                if (n > p.Used && n <= has && (need == 0 || n < need))
                    need = n;
            }
            foreach (JsonElement chest in cfg.GetProperty("activeReward").EnumerateArray())
            {
                if (chest.GetProperty("needActiveValue").GetInt32() == need)
                    items.Add(new[] { chest.GetProperty("rewardItemID").GetInt32(), chest.GetProperty("rewardItemCount").GetInt32() });
            }
            int code = need == 0 ? StrDef.INVALID_PARAMETER : !ItemService.HasRoom(session.Role, items) ? StrDef.AWARD_BAG_NOT_ENOUGH : 0;
            if (code != 0)
            {
                Tell(session, code, string.Format("activity chest refused ({0} points, {1} used)", has, p.Used));
                return;
            }
            p.Used = need;
            foreach (int[] item in items)
                ItemService.GiveItem(session, item[0], item[1]);
            IntPtr msg = Proto.Misc.Create();
            Proto.Misc.set_subid(msg, Proto.Misc.active_value_update);
            IntPtr update = Proto.Misc.get_active_value_update(msg);
            Proto.Misc.ActiveValueUpdate.set_active_degree_type(update, 0);
            Proto.Misc.ActiveValueUpdate.set_active_used(update, need);
            session.Send(ProtoID.Misc, msg);
            Proto.Misc.Free(msg);
            Console.WriteLine("GameServer: session {0}: role {1} opens the {2}-point activity chest", session.NetId, session.Role.Sn, need);
        }

        // 福利红包: 每个角色一个
        static void OnLuckyBag(Session session, IntPtr msg)
        {
            if (session.Role != null && Proto.C2SActivity.has_money_tree(msg))
                OnShake(session, Proto.Index.get_index(Proto.C2SActivity.get_money_tree(msg)));
            if (session.Role == null || !Proto.C2SActivity.has_lucklybag(msg))
                return;
            List<int[]> items = new List<int[]>();
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/LuckyBag.txt"))
                items.Add(new[] { int.Parse(row["ItemID"]), int.Parse(row["Count"]) });
            int code = bags_.Contains(session.Role) ? StrDef.REWARD_HAS_TO_RECEIVE : !ItemService.HasRoom(session.Role, items) ? StrDef.AWARD_BAG_NOT_ENOUGH : 0;
            if (code != 0)
            {
                Tell(session, code, "lucky bag refused");
                return;
            }
            bags_.Add(session.Role);
            foreach (int[] item in items)
                ItemService.GiveItem(session, item[0], item[1]);
            Console.WriteLine("GameServer: session {0}: role {1} opens the lucky bag", session.NetId, session.Role.Sn);
        }

        // 摇钱树: 摇 times 次 (1 或 10), 每次按已摇次数收元宝、给银两
        static void OnShake(Session session, int times)
        {
            Role role = session.Role;
            int done, free = 0;
            shakes_.TryGetValue(role, out done);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Activity.txt"))
            {
                if (row["ID"] == "28")
                    free = int.Parse(row["FreeEnterCount"]);
            }
            JsonElement amounts = Config("money_tree").GetProperty("AmountMoney");
            for (int i = 0; i < times; i++)
            {
                JsonElement step = amounts[Math.Min(done, amounts.GetArrayLength() - 1)];
                int code = done >= free ? StrDef.MONEY_TREE_COUNT_NOT_ENOUGH : role.Ingot < step.GetProperty("CostAmount").GetInt32() ? StrDef.DUNGONE_AMOUNT_NOT_ENOUGH : 0;
                if (code != 0)
                {
                    Tell(session, code, string.Format("money tree shake refused ({0}/{1} done, {2} ingots)", done, free, role.Ingot));
                    break;
                }
                role.Ingot -= step.GetProperty("CostAmount").GetInt32();
                role.Money += step.GetProperty("GetMoney").GetInt32();
                shakes_[role] = ++done;
                ItemService.SendIngot(session);
                ItemService.SendProps(session, (int)Proto.PropertyType.PROP_MONEY, role.Money);
                IntPtr misc = Proto.Misc.Create();
                Proto.Misc.set_subid(misc, Proto.Misc.set_enter);
                IntPtr enter = Proto.Misc.get_set_enter(misc);
                Proto.EnterCount.set_type(enter, 1);
                Proto.EnterCount.set_id(enter, 28);
                Proto.EnterCount.set_count(enter, done);
                session.Send(ProtoID.Misc, misc);
                Proto.Misc.Free(misc);
                Console.WriteLine("GameServer: session {0}: role {1} shakes the money tree ({2}/{3}): -{4} ingots, silver {5}", session.NetId, role.Sn, done, free, step.GetProperty("CostAmount").GetInt32(), role.Money);
            }
        }

        // 礼包码 (data/res/resource/GiftCard.txt): 没有的码、这个角色用过的码、背包放不下都拒绝; 兑换成功回 MISC_CARD_OK
        static void OnGiftCode(Session session, string code)
        {
            List<int[]> items = new List<int[]>();
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/GiftCard.txt"))
            {
                if (row["Code"] == code)
                    items.Add(new[] { int.Parse(row["ItemID"]), int.Parse(row["Count"]) });
            }
            List<string> used;
            if (!codes_.TryGetValue(session.Role, out used))
                codes_[session.Role] = used = new List<string>();
            int result = items.Count == 0 ? StrDef.MISC_CARD : used.Contains(code) ? StrDef.MISC_CARD_USED : !ItemService.HasRoom(session.Role, items) ? StrDef.MISC_CARD_BAGSIZE : 0;
            if (result != 0)
            {
                Tell(session, result, "gift code " + code + " refused");
                return;
            }
            used.Add(code);
            foreach (int[] item in items)
                ItemService.GiveItem(session, item[0], item[1]);
            Tell(session, StrDef.MISC_CARD_OK, "gift code " + code + " used");
            Done(session, 1);
        }

        // 提示 (多为拒绝): GameMessage (类型 Player, 错误码 StrDef)
        public static void Tell(Session session, int code, string what)
        {
            IntPtr gm = Proto.GameMessage.Create();
            Proto.GameMessage.set_type(gm, Proto.GameMessage.Type.Player);
            Proto.GameMessage.set_code(gm, code);
            session.Send(ProtoID.GameMessage, gm);
            Proto.GameMessage.Free(gm);
            Console.WriteLine("GameServer: session {0}: {1}: message code {2}", session.NetId, what, code);
        }

        static class Native
        {
            [DllImport("libproto", EntryPoint = "Proto_ExtData_set_month_sign", CallingConvention = CallingConvention.Cdecl)]
            public static extern void ExtData_set_month_sign(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_ExtData_set_month_sign_rewarded", CallingConvention = CallingConvention.Cdecl)]
            public static extern void ExtData_set_month_sign_rewarded(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Misc_MonthSignResult_set_rewarded", CallingConvention = CallingConvention.Cdecl)]
            public static extern void MonthSignResult_set_rewarded(IntPtr obj, int val);
        }
    }
}
