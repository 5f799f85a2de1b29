// Stand-in for the game server: recharge, the shop and the consumption rebate. Paid things stay unpaid: no order is
// ever paid, the recharge total (Property ACCUMULATE_PAY) is Paid, 0 unless a test sets it, and a cumulative-recharge
// reward (C2SActivity pay_amount) above it is refused. A new role holds START_INGOTS ingots (Store sync_amount). The shop
// list is data/res/resource/Store.txt; a purchase (Store store_buy) spends its price from the ingots the role holds, puts
// the goods into the bag and adds the ingots spent to the consumption total (Property ACCUMULATE_CONSUME). A rebate tier
// of gameconfig cost_amount reached and not yet taken (C2SActivity cost_amount get_award) gives its award; the taken
// tiers go back as flags (cost_amount subid 3). Level fund (C2SActivity level_fund, gameconfig levelfund_config): Buy
// spends the fund's amount of ingots once (Property LEVEL_FUND_TYPE); Get returns the ingots of each level reached and not
// yet taken (result: bit i = level row i taken, BitMask bit i+1); nothing reached: MISC_LEVEL_GIFTBAG_DONT_GET. A VIP
// level-up gift (C2SActivity tl_vip_lvup get_award: the VIP level) needs that VIP level; nothing is ever paid, so the
// role is VIP 0 and every gift is refused (INVALID_PARAMETER). Rush goods (Store.txt DiscountPrice / limited_count) sell
// while hot activity 26 商场折扣 (limited goods: 27 商场限量) is open (Activity.txt OpenDay/Days, the goods' begin/end time),
// at DiscountPrice; a limited good sells limited_count to each role (its current_count: what is left, Store sync_count
// after a purchase), a purchase past it is refused (PURCHASE_FAIL).
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace GameServer
{
    class RechargeService
    {
        const int COST_INGOTS = 1;               // Store.txt CostType: 元宝 (客户端 TYPE_STORE_COST_BD)

        internal class Purse
        {
            public int Consumed;
            public int Paid;
            public List<int> Rebates = new List<int>();
            public int Fund;                     // 买了的等级基金档位
            public int FundTaken;                // 已领的等级返还 (第 i 行记在第 i+1 位)
            public Dictionary<int, int> Bought = new Dictionary<int, int>();   // 限量商品已买的数量
        }

        internal static readonly Dictionary<Role, Purse> Purses = new Dictionary<Role, Purse>();
        static readonly Dictionary<int, Dictionary<string, string>> stores_ = new Dictionary<int, Dictionary<string, string>>();
        static readonly Dictionary<int, Dictionary<string, string>> activities_ = new Dictionary<int, Dictionary<string, string>>();

        public RechargeService(Server server)
        {
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Store.txt"))
                stores_[int.Parse(row["ID"])] = row;
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Activity.txt"))
                activities_[int.Parse(row["ID"])] = row;
            server.EnteredWorld += OnEnteredWorld;
            server.Register(ProtoID.Store, OnStore);
            server.Register(ProtoID.C2SActivity, OnActivity);
        }

        static Purse Of(Role role)
        {
            Purse p;
            if (!Purses.TryGetValue(role, out p))
                Purses[role] = p = new Purse();
            return p;
        }

        // 进入地图: 累计充值与消费、商城列表 (元宝数: ItemService.OnEnterWorld)
        void OnEnteredWorld(Session session)
        {
            Purse purse = Of(session.Role);
            SendTotals(session, purse);
            IntPtr msg = Proto.Store.Create();
            Proto.Store.set_subid(msg, Proto.Store.SubId.opStoreUpdate);
            IntPtr update = Proto.Store.get_store_update(msg);
            Proto.Store.StoreUpdate.set_version(update, 1);
            foreach (Dictionary<string, string> row in stores_.Values)
            {
                IntPtr one = Proto.Store.StoreUpdate.add_stores(update);
                Proto.Store.StoreOne.set_id(one, int.Parse(row["ID"]));
                Proto.Store.StoreOne.set_name(one, row["Name"]);
                Proto.Store.StoreOne.set_item_id(one, int.Parse(row["ItemID"]));
                Proto.Store.StoreOne.set_item_cnt(one, int.Parse(row["ItemCnt"]));
                Proto.Store.StoreOne.set_main_type(one, int.Parse(row["MainType"]));
                Proto.Store.StoreOne.set_cost_type(one, int.Parse(row["CostType"]));
                Proto.Store.StoreOne.set_price(one, int.Parse(row["Price"]));
                Proto.Store.StoreOne.set_sort(one, int.Parse(row["Sort"]));
                uint begin, end;
                if (Rush(row, out begin, out end))
                {
                    Proto.Store.StoreOne.set_discount_price(one, Num(row, "DiscountPrice"));
                    Proto.Store.StoreOne.set_limited_count(one, Num(row, "limited_count"));
                    Proto.Store.StoreOne.set_current_count(one, Left(purse, row));
                    Proto.Store.StoreOne.set_begin_time(one, begin);
                    Proto.Store.StoreOne.set_end_time(one, end);
                }
            }
            session.Send(ProtoID.Store, msg);
            Proto.Store.Free(msg);
            Console.WriteLine("GameServer: session {0}: role {1}: {2} ingots, paid {3}, {4} goods in the shop", session.NetId, session.Role.Sn, session.Role.Ingot, purse.Paid, stores_.Count);
        }

        static int Num(Dictionary<string, string> row, string col)
        {
            string v;
            return row.TryGetValue(col, out v) && v.Length > 0 ? int.Parse(v) : 0;
        }

        // 限量商品这个角色还能买几个
        static int Left(Purse purse, Dictionary<string, string> row)
        {
            int bought;
            purse.Bought.TryGetValue(int.Parse(row["ID"]), out bought);
            return Num(row, "limited_count") - bought;
        }

        // 抢购商品 (打折或限量): 开卖、停卖的时间是热门活动 26 (限量: 27) 开着的时段 (UTC 秒)
        static bool Rush(Dictionary<string, string> row, out uint begin, out uint end)
        {
            begin = end = 0;
            Dictionary<string, string> activity;
            if (Num(row, "DiscountPrice") == 0 && Num(row, "limited_count") == 0 || !activities_.TryGetValue(Num(row, "limited_count") > 0 ? 27 : 26, out activity))
                return false;
            DateTime b = DateTime.Now.Date.AddDays(int.Parse(activity["OpenDay"]));
            begin = (uint)new DateTimeOffset(b).ToUnixTimeSeconds();
            end = (uint)new DateTimeOffset(b.AddDays(int.Parse(activity["Days"]))).ToUnixTimeSeconds();
            return true;
        }

        static void SendTotals(Session session, Purse purse)
        {
            IntPtr prop = Proto.Property.Create();
            Proto.Property.add_type(prop, (int)Proto.PropertyType.PROP_ACCUMULATE_PAY);
            Proto.Property.add_value(prop, purse.Paid);
            Proto.Property.add_type(prop, (int)Proto.PropertyType.PROP_ACCUMULATE_CONSUME);
            Proto.Property.add_value(prop, purse.Consumed);
            session.Send(ProtoID.Property, prop);
            Proto.Property.Free(prop);
        }

        // 商城购买: 元宝够、背包放得下才买
        void OnStore(Session session, IntPtr msg)
        {
            if (session.Role == null || !Proto.Store.has_store_buy(msg))
                return;
            IntPtr buy = Proto.Store.get_store_buy(msg);
            int id = Proto.Store.StoreBuy.get_store_id(buy), count = Proto.Store.StoreBuy.get_count(buy);
            Dictionary<string, string> row;
            Purse purse = Of(session.Role);
            int code = !stores_.TryGetValue(id, out row) || count <= 0 || int.Parse(row["CostType"]) != COST_INGOTS ? StrDef.INVALID_PARAMETER : 0;
            uint begin = 0, end = 0, now = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            bool rush = code == 0 && Rush(row, out begin, out end);
            if (rush && (now < begin || now >= end))
                code = StrDef.INVALID_PARAMETER;
            else if (rush && Num(row, "limited_count") > 0 && count > Left(purse, row))
                code = StrDef.PURCHASE_FAIL;
            int cost = code == 0 ? (rush && Num(row, "DiscountPrice") > 0 ? Num(row, "DiscountPrice") : int.Parse(row["Price"])) * count : 0;
            List<int[]> goods = code == 0 ? new List<int[]> { new[] { int.Parse(row["ItemID"]), int.Parse(row["ItemCnt"]) * count } } : null;
            if (code == 0 && cost > session.Role.Ingot)
                code = StrDef.DUNGONE_AMOUNT_NOT_ENOUGH;
            else if (code == 0 && !ItemService.HasRoom(session.Role, goods))
                code = StrDef.AWARD_BAG_NOT_ENOUGH;
            if (code != 0)
            {
                DailyAwardService.Tell(session, code, "buying goods " + id + " refused");
                return;
            }
            session.Role.Ingot -= cost;
            purse.Consumed += cost;
            ItemService.GiveItem(session, goods[0][0], goods[0][1]);
            ItemService.SendIngot(session);
            SendTotals(session, purse);
            Console.WriteLine("GameServer: session {0}: role {1} buys goods {2} x{3} for {4} ingots: {5} left, {6} spent in all", session.NetId, session.Role.Sn, id, count, cost, session.Role.Ingot, purse.Consumed);
            if (rush && Num(row, "limited_count") > 0)
            {
                int bought;
                purse.Bought.TryGetValue(id, out bought);
                purse.Bought[id] = bought + count;
                IntPtr sync = Proto.Store.Create();
                Proto.Store.set_subid(sync, Proto.Store.SubId.opStoreSyncCount);
                Proto.Store.SyncCount.set_store_id(Proto.Store.get_sync_count(sync), id);
                Proto.Store.SyncCount.set_count(Proto.Store.get_sync_count(sync), Left(purse, row));
                session.Send(ProtoID.Store, sync);
                Proto.Store.Free(sync);
                Console.WriteLine("GameServer: session {0}: goods {1}: {2} left to role {3}", session.NetId, id, Left(purse, row), session.Role.Sn);
            }
        }

        void OnActivity(Session session, IntPtr msg)
        {
            if (session.Role == null)
                return;
            Purse purse = Of(session.Role);
            if (Proto.C2SActivity.has_pay_amount(msg))
            {
                // 累计充值奖励: 充值总额没到 (替身服务器从不收款) 就拒绝
                int amount = Proto.Index.get_index(Proto.C2SActivity.get_pay_amount(msg));
                if (purse.Paid < amount)
                    DailyAwardService.Tell(session, StrDef.INVALID_PARAMETER, string.Format("recharge reward {0} refused (paid {1})", amount, purse.Paid));
                return;
            }
            if (Proto.C2SActivity.has_tl_vip_lvup(msg))
            {
                int lv = Proto.Index.get_index(Proto.C2SActivity.TLVipLvUpAward.get_get_award(Proto.C2SActivity.get_tl_vip_lvup(msg)));
                DailyAwardService.Tell(session, StrDef.INVALID_PARAMETER, string.Format("VIP {0} gift refused (VIP 0, paid {1})", lv, purse.Paid));
                return;
            }
            if (Proto.C2SActivity.has_level_fund(msg))
            {
                OnLevelFund(session, purse, Proto.C2SActivity.get_level_fund(msg));
                return;
            }
            if (!Proto.C2SActivity.has_cost_amount(msg) || !Proto.C2SActivity.CostAmount.has_get_award(Proto.C2SActivity.get_cost_amount(msg)))
                return;
            int index = Proto.Index.get_index(Proto.C2SActivity.CostAmount.get_get_award(Proto.C2SActivity.get_cost_amount(msg)));
            JsonElement tiers = DailyAwardService.Config("cost_amount").GetProperty("config");
            List<int[]> award = new List<int[]>();
            if (index >= 0 && index < tiers.GetArrayLength())
            {
                foreach (JsonElement item in tiers[index].GetProperty("award").EnumerateArray())
                    award.Add(new[] { item.GetProperty("id").GetInt32(), item.GetProperty("count").GetInt32() });
            }
            int code = award.Count == 0 || purse.Consumed < tiers[index].GetProperty("value").GetInt32() ? StrDef.INVALID_PARAMETER
                     : purse.Rebates.Contains(index) ? StrDef.REWARD_HAS_TO_RECEIVE : !ItemService.HasRoom(session.Role, award) ? StrDef.AWARD_BAG_NOT_ENOUGH : 0;
            if (code != 0)
            {
                DailyAwardService.Tell(session, code, string.Format("consumption rebate {0} refused (spent {1})", index, purse.Consumed));
                return;
            }
            purse.Rebates.Add(index);
            foreach (int[] item in award)
                ItemService.GiveItem(session, item[0], item[1]);
            IntPtr answer = Proto.C2SActivity.Create();
            IntPtr cost = Proto.C2SActivity.get_cost_amount(answer);
            Proto.C2SActivity.CostAmount.set_subid(cost, 3);
            IntPtr flags = Proto.C2SActivity.CostAmount.get_flag_info(cost);
            foreach (int taken in purse.Rebates)
            {
                Proto.C2SActivity.CostAmount.FlagInfo.add_index(flags, taken);
                Proto.C2SActivity.CostAmount.FlagInfo.add_flag(flags, true);
            }
            session.Send(ProtoID.C2SActivity, answer);
            Proto.C2SActivity.Free(answer);
            Console.WriteLine("GameServer: session {0}: role {1} takes consumption rebate {2} (spent {3})", session.NetId, session.Role.Sn, index, purse.Consumed);
        }

        void OnLevelFund(Session session, Purse purse, IntPtr req)
        {
            JsonElement fund = default(JsonElement);
            int type = Proto.C2SActivity.LevelFund.get_action(req) == Proto.C2SActivity.LevelFund.Action.Buy ? Proto.C2SActivity.LevelFund.get_type(req) : purse.Fund;
            foreach (JsonElement f in DailyAwardService.Config("levelfund_config").GetProperty("android").EnumerateArray())
            {
                if (f.GetProperty("type").GetInt32() == type)
                    fund = f;
            }
            int code = fund.ValueKind == JsonValueKind.Undefined ? StrDef.INVALID_PARAMETER : 0, gain = 0, taken = purse.FundTaken;
            if (code == 0 && Proto.C2SActivity.LevelFund.get_action(req) == Proto.C2SActivity.LevelFund.Action.Buy)
            {
                code = purse.Fund != 0 ? StrDef.INVALID_PARAMETER : session.Role.Ingot < fund.GetProperty("amount").GetInt32() ? StrDef.DUNGONE_AMOUNT_NOT_ENOUGH : 0;
                gain = code == 0 ? -fund.GetProperty("amount").GetInt32() : 0;
            }
            else if (code == 0)
            {
                JsonElement rows = fund.GetProperty("levelFundItemInfo");
                for (int i = 0; i < rows.GetArrayLength(); i++)
                {
                    if (rows[i].GetProperty("level").GetInt32() <= session.Role.Level && (taken & (1 << i)) == 0)
                    {
                        taken |= 1 << i;
                        gain += rows[i].GetProperty("value").GetInt32();
                    }
                }
                code = gain == 0 ? StrDef.MISC_LEVEL_GIFTBAG_DONT_GET : 0;
            }
            if (code != 0)
            {
                DailyAwardService.Tell(session, code, string.Format("level fund {0} refused (type {1}, level {2})", Proto.C2SActivity.LevelFund.get_action(req), type, session.Role.Level));
                return;
            }
            session.Role.Ingot += gain;
            purse.Consumed += Math.Max(-gain, 0);
            purse.Fund = type;
            purse.FundTaken = taken;
            ItemService.SendIngot(session);
            SendTotals(session, purse);
            IntPtr prop = Proto.Property.Create();
            Proto.Property.add_type(prop, (int)Proto.PropertyType.PROP_LEVEL_FUND_TYPE);
            Proto.Property.add_value(prop, type);
            session.Send(ProtoID.Property, prop);
            Proto.Property.Free(prop);
            IntPtr answer = Proto.C2SActivity.Create();
            Proto.IntArray.add_value(Proto.C2SActivity.LevelFund.get_result(Proto.C2SActivity.get_level_fund(answer)), taken);
            session.Send(ProtoID.C2SActivity, answer);
            Proto.C2SActivity.Free(answer);
            Console.WriteLine("GameServer: session {0}: role {1} level fund {2}: {3:+#;-#;0} ingots, {4} left, levels taken 0x{5:x}", session.NetId, session.Role.Sn, type, gain, session.Role.Ingot, taken);
        }
    }
}
