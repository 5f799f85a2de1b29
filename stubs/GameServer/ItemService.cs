// Stand-in for the game server: the role's bag, equipment and warehouse (ProtoID.C2SItem, ProtoID.StoreHouse) by the item
// table data/res/resource/Item.txt: use an item (its ItemFunParam: FuncID 1 silver, 2 exp), equip / unequip (the role's
// attack, defence and fight value follow its equipment's HoldEffect), quick sell (SellPrice), arrange, store / fetch,
// buy bag or warehouse cells with yuanbao (prices in data/gameconfig/quick_buygrids_config.json, the game config sent to the client;
// short: DUNGONE_AMOUNT_NOT_ENOUGH, the client's ask-recharge box); a fetch with no free bag cell: PACKSPACE_NOT_ENOUGH (a store: STORESPACE_NOT_ENOUGH).
// Compound / decompound (ProtoID.Product) by data/res/resource/Product.txt; a product the bag has no room for is refused
// before anything is taken (PACKSPACE_NOT_ENOUGH). A new role's starting goods and money come from here too.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace GameServer
{
    class ItemService
    {
        const int BAG = 0, STOREHOUSE = 2;                       // 客户端 BagType
        const int FUNC_MONEY = 1, FUNC_EXP = 2;                  // 替身的道具功能 (ItemFunParam FuncID): 加银两, 加经验
        const int PROP_EXP = 3, PROP_MONEY = 4, PROP_FIGHT_VALUE = 11, PROP_ATK = 14, PROP_DEF = 15;   // Proto.PropertyType
        const int HAS_IQE = 2;                                   // Proto.FLAG: 物品带星级、品质、随机属性

        public static readonly Dictionary<int, Dictionary<string, string>> Items = new Dictionary<int, Dictionary<string, string>>();
        internal static int ExpRate = 1;      // 经验倍率 (--exp-rate): 所得经验乘它

        public ItemService(Server server)
        {
            server.Register(ProtoID.C2SItem, OnItem);
            server.Register(ProtoID.StoreHouse, OnStoreHouse);
            server.Register(ProtoID.Product, OnProduct);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Item.txt"))
                Items[int.Parse(row["ID"])] = row;
        }

        public static int Conf(string section, string key)
        {
            return DailyAwardService.Config(section).GetProperty(key).GetInt32();
        }

        static int Col(int refid, string col)
        {
            Dictionary<string, string> row;
            int v;
            return Items.TryGetValue(refid, out row) && row.TryGetValue(col, out string s) && int.TryParse(s, out v) ? v : 0;
        }

        // 物品: {格子, refid, 数量, 星级, 品质, 随机属性 x3}
        public static int[] NewItem(int slot, int refid, int count)
        {
            return new[] { slot, refid, count, 0, Col(refid, "Quality"), 0, 0, 0 };
        }

        // 新角色的初始物品与钱
        public static void StartingGoods(Role role)
        {
            int[][] goods = { new[] { 20001, 10 }, new[] { 30001, 1 }, new[] { 30002, 1 }, new[] { 20003, 2 }, new[] { 20004, 2 }, new[] { 30003, 1 }, new[] { 20002, 6 }, new[] { 20101, 1 } };   // 20101: 技能重置符 (Misc.txt 3)
            for (int i = 0; i < goods.Length; i++)
                role.Bag.Add(NewItem(i, goods[i][0], goods[i][1]));
            role.Money = 3000;
            role.Ingot = 300;
        }

        public static void WriteItem(IntPtr item, int[] it)
        {
            Proto.Item.set_sn(item, RuntimeHelpers.GetHashCode(it));
            Proto.Item.set_refid(item, it[1]);
            Proto.Item.set_count(item, it[2]);
            if (Col(it[1], "IK1") != 0)
                return;
            Proto.Item.set_flag(item, HAS_IQE);
            Proto.Item.set_stars(item, it[3]);
            Proto.Item.set_quality(item, it[4]);
            for (int i = 5; i < 8 && it[i] != 0; i++)
                Proto.Item.add_randattr(item, it[i]);
        }

        public static void WriteItems(IntPtr array, List<int[]> items)
        {
            foreach (int[] it in items)
            {
                Proto.ItemArray.add_index(array, it[0]);
                WriteItem(Proto.ItemArray.add_item(array), it);
            }
        }

        // DBPlayer.base 里的钱、仓库格数、战斗力
        public static void WriteBase(IntPtr b, Role role)
        {
            Native.set_storehouse_size(b, role.StoreSize);
            role.Fight = Stats(role)[2];
            Native.set_fight_value(b, role.Fight);
        }

        // 进入地图: 元宝数 (游戏配置由 DailyAwardService 发)
        public static void OnEnterWorld(Session session)
        {
            SendIngot(session);
        }

        public static void SendIngot(Session session)
        {
            IntPtr store = Proto.Store.Create();
            Proto.Store.set_subid(store, Proto.Store.SubId.opStoreSyncAmount);
            Proto.Store.Amount.set_amount(Proto.Store.get_sync_amount(store), session.Role.Ingot);
            session.Send(ProtoID.Store, store);
            Proto.Store.Free(store);
        }

        // 装备的属性: 攻击, 防御 (HoldEffect funcid 为属性类型 14/15, 值 p1 x 品质系数 + 星级 x fp1, 同客户端), 战斗力 = 10 x (攻击 + 防御) + 100 x 等级
        public static int[] Stats(Role role)
        {
            int[] s = new int[3];
            foreach (int[] it in role.Equip)
            {
                Dictionary<string, string> row;
                if (!Items.TryGetValue(it[1], out row))
                    continue;
                foreach (Match m in Regex.Matches(row["HoldEffect"], "funcid=\"(\\d+)\" p1=\"(\\d+)\"(?: enchanceFuncId=\"1\" fp1=\"(\\d+)\")?"))
                {
                    int v = (int)((long)int.Parse(m.Groups[2].Value) * DailyAwardService.Config("equip_quality_affect").GetProperty("values")[it[4]].GetInt32() / 10000)
                        + (m.Groups[3].Success ? it[3] * int.Parse(m.Groups[3].Value) : 0);
                    if (m.Groups[1].Value == PROP_ATK.ToString())
                        s[0] += v;
                    else if (m.Groups[1].Value == PROP_DEF.ToString())
                        s[1] += v;
                }
            }
            s[2] = 10 * (s[0] + s[1]) + 100 * role.Level;
            return s;
        }

        public static void SendProps(Session session, params int[] typeValue)
        {
            IntPtr prop = Proto.Property.Create();
            for (int i = 0; i + 1 < typeValue.Length; i += 2)
            {
                Proto.Property.add_type(prop, typeValue[i]);
                Proto.Property.add_value(prop, typeValue[i + 1]);
            }
            session.Send(ProtoID.Property, prop);
            Proto.Property.Free(prop);
        }

        public static void SendStats(Session session)
        {
            int[] s = Stats(session.Role);
            session.Role.Fight = s[2];
            SendProps(session, PROP_ATK, s[0], PROP_DEF, s[1], PROP_FIGHT_VALUE, s[2]);
            Console.WriteLine("GameServer: session {0}: role {1} attack {2} defence {3} fight value {4}", session.NetId, session.Role.Sn, s[0], s[1], s[2]);
        }

        // 物品数量变了 (0: 没了)
        public static void SendCount(Session session, int bagType, int slot, int count)
        {
            IntPtr msg = Proto.C2SItem.Create();
            Proto.C2SItem.set_subid(msg, 4);
            Proto.C2SItem.set_bag_type(msg, bagType);
            IntPtr data = Proto.C2SItem.get_item_data(msg);
            Proto.C2SItem.ItemData.set_index(data, slot);
            Proto.C2SItem.ItemData.set_type(data, Proto.C2SItem.DataType.Count);
            Proto.C2SItem.ItemData.set_value(data, count);
            session.Send(ProtoID.C2SItem, msg);
            Proto.C2SItem.Free(msg);
        }

        public static void SendAdd(Session session, int bagType, int[] it)
        {
            IntPtr msg = Proto.C2SItem.Create();
            Proto.C2SItem.set_subid(msg, 5);
            Proto.C2SItem.set_bag_type(msg, bagType);
            IntPtr add = Proto.C2SItem.get_add_item(msg);
            Proto.C2SItem.AddItem.set_index(add, it[0]);
            WriteItem(Proto.C2SItem.AddItem.get_item(add), it);
            session.Send(ProtoID.C2SItem, msg);
            Proto.C2SItem.Free(msg);
        }

        // 背包放得下这些 {refid, 数量}: 可叠的 (Item.txt Count > 1) 叠在已有的格子上或占一个空格, 不可叠的一件占一个空格
        public static bool HasRoom(Role role, List<int[]> items)
        {
            int free = role.BagSize - role.Bag.Count;
            foreach (int[] item in items)
            {
                if (Col(item[0], "Count") <= 1)
                    free -= item[1];
                else if (!role.Bag.Exists(s => s[1] == item[0]))
                    free--;
            }
            return free >= 0;
        }

        // 物品进背包: 可叠的叠到同种物品的格子 (C2SItem 数量), 否则放进第一个空格 (C2SItem add_item), 不可叠的一件一格; 没有空格返回 false
        public static bool GiveItem(Session session, int refid, int count)
        {
            Role role = session.Role;
            if (Col(refid, "Count") <= 1 && count > 1)
                return GiveItem(session, refid, 1) && GiveItem(session, refid, count - 1);
            int[] it = Col(refid, "Count") > 1 ? role.Bag.Find(s => s[1] == refid) : null;
            if (it != null)
            {
                it[2] += count;
                SendCount(session, 0, it[0], it[2]);
            }
            else
            {
                int slot = FreeSlot(role.Bag, role.BagSize);
                if (slot < 0)
                    return false;
                role.Bag.Add(it = NewItem(slot, refid, count));
                SendAdd(session, 0, it);
            }
            Console.WriteLine("GameServer: session {0}: role {1} gets item {2} x{3} (bag slot {4}: {5})", session.NetId, role.Sn, refid, count, it[0], it[2]);
            return true;
        }

        public static int FreeSlot(List<int[]> items, int size)
        {
            for (int i = 0; i < size; i++)
            {
                if (!items.Exists(it => it[0] == i))
                    return i;
            }
            return -1;
        }

        // 物品数减 n, 告诉客户端
        public static void Take(Session session, int[] it, int n)
        {
            it[2] -= n;
            if (it[2] <= 0)
                session.Role.Bag.Remove(it);
            SendCount(session, BAG, it[0], Math.Max(it[2], 0));
        }

        // 从背包里取走 n 个 refid: 一格不够时接着取下一格 (调用者已数过够)
        public static void TakeAll(Session session, int refid, int n)
        {
            while (n > 0)
            {
                int[] it = session.Role.Bag.Find(x => x[1] == refid);
                int k = Math.Min(n, it[2]);
                Take(session, it, k);
                n -= k;
            }
        }

        void OnItem(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null)
                return;
            int bagType = Proto.C2SItem.get_bag_type(msg);
            List<int[]> bag = bagType == STOREHOUSE ? role.Store : role.Bag;
            if (Proto.C2SItem.has_use_item(msg))
                UseItem(session, role.Bag.Find(i => i[0] == Proto.C2SItem.UseItem.get_index(Proto.C2SItem.get_use_item(msg))));
            else if (Proto.C2SItem.has_item_equip(msg))
                Equip(session, role.Bag.Find(i => i[0] == Proto.C2SItem.ItemEquip.get_itemindex(Proto.C2SItem.get_item_equip(msg), 0)));
            else if (Proto.C2SItem.has_unequip(msg))
                UnEquip(session, Proto.Index.get_index(Proto.C2SItem.get_unequip(msg)));
            else if (Proto.C2SItem.has_quicksell_item(msg))
            {
                IntPtr sell = Proto.C2SItem.get_quicksell_item(msg);
                int silver = 0;
                for (int i = 0; i < Proto.C2SItem.QuickSellItem.index_size(sell); i++)
                {
                    int[] it = role.Bag.Find(x => x[0] == Proto.C2SItem.QuickSellItem.get_index(sell, i));
                    if (it == null)
                        continue;
                    silver += Col(it[1], "SellPrice") * it[2];
                    Take(session, it, it[2]);
                }
                role.Money += silver;
                SendProps(session, PROP_MONEY, role.Money);
                Console.WriteLine("GameServer: session {0}: sold {1} items for {2} silver, silver {3}", session.NetId, Proto.C2SItem.QuickSellItem.index_size(sell), silver, role.Money);
            }
            else if (Proto.C2SItem.has_collation_bag(msg))
                Arrange(session, Proto.C2SItem.get_collation_bag(msg), bagType, bag);
            else if (Proto.C2SItem.has_quick_buy_grids(msg))
                BuyCells(session, bagType);
        }

        void UseItem(Session session, int[] it)
        {
            Role role = session.Role;
            if (it != null && Col(it[1], "IK3") == 40)
                return;                                         // 藏宝图: TreasureService
            Match f = it == null ? Match.Empty : Regex.Match(Items[it[1]]["ItemFunParam"], "FuncID=\"(\\d+)\" p1=\"(\\d+)\"");
            if (!f.Success || Col(it[1], "CanUse") == 0)
            {
                TeamService.Tell(session, "use item: not a usable item", 0, Server.ReadTable("res/language/ErrorCodes.txt").First(r => r["ID"] == "ITEM_USE_UNUSEABLE")["简体中文"]);
                return;
            }
            int p1 = int.Parse(f.Groups[2].Value);
            if (f.Groups[1].Value == FUNC_MONEY.ToString())
                SendProps(session, PROP_MONEY, role.Money += p1);
            else if (f.Groups[1].Value == FUNC_EXP.ToString())
                AddExp(session, p1);
            else if (f.Groups[1].Value == DungeonService.FUNC_ORDERS.ToString())
                DungeonService.AddOrders(session, p1);
            Console.WriteLine("GameServer: session {0}: use item {1} at {2}: {3} +{4}, silver {5} exp {6}", session.NetId, it[1], it[0],
                f.Groups[1].Value == FUNC_MONEY.ToString() ? "silver" : "exp", p1, role.Money, role.Exp);
            Take(session, it, 1);
        }

        // 奖励的经验 (够了升级) 和银两: 任务、答题、迷宫格子、副本结算
        internal static void AddExpMoney(Session session, int exp, int money)
        {
            AddExp(session, exp);
            SendProps(session, PROP_MONEY, session.Role.Money += money);
        }

        // 经验够 Role.txt 本职业本级的 nextlevelexp 就升一级 (同客户端 OfflineExpHelper 的算法), 到表里最后一级为止; 每升一级一个技能点
        static void AddExp(Session session, int exp)
        {
            Role role = session.Role;
            role.Exp += exp * ExpRate;
            List<Dictionary<string, string>> rows = Server.ReadTable("res/resource/Role.txt").Where(r => r["type"] == "0" && r["occupation"] == role.Occupation.ToString()).ToList();
            for (Dictionary<string, string> row; (row = rows.FirstOrDefault(r => r["level"] == role.Level.ToString())) != null && rows.Any(r => r["level"] == (role.Level + 1).ToString())
                && role.Exp >= int.Parse(row["nextlevelexp"]); role.Level++, role.SkillPoint++)
                role.Exp -= int.Parse(row["nextlevelexp"]);
            SendProps(session, (int)Proto.PropertyType.PROP_LEVEL, role.Level, PROP_EXP, role.Exp, (int)Proto.PropertyType.PROP_SKILL_POINT, role.SkillPoint);
        }

        static void SendEquip(Session session, bool equip, int slot, int part)
        {
            IntPtr sync = Proto.SyncEvent.Create();
            Proto.SyncEvent.set_sn(sync, session.Role.Sn);
            IntPtr e = Proto.SyncEvent.add_equip(sync);
            Proto.SyncEvent.Equip.set_equip(e, equip);
            Proto.SyncEvent.Equip.add_index(e, slot);
            Proto.SyncEvent.Equip.add_part(e, part);
            session.Send(ProtoID.SyncEvent, sync);
            Proto.SyncEvent.Free(sync);
        }

        // 穿上: 背包格子的装备换到装备位 (IK3), 原来的装备回到那个格子
        void Equip(Session session, int[] it)
        {
            Role role = session.Role;
            if (it == null || Col(it[1], "IK1") != 0 || Col(it[1], "level") > role.Level)
            {
                Console.WriteLine("GameServer: session {0}: equip refused", session.NetId);
                return;
            }
            int part = Col(it[1], "IK3"), slot = it[0];
            int[] old = role.Equip.Find(e => e[0] == part);
            role.Bag.Remove(it);
            role.Equip.Remove(old);
            it[0] = part;
            role.Equip.Add(it);
            if (old != null)
            {
                old[0] = slot;
                role.Bag.Add(old);
            }
            SendEquip(session, true, slot, part);
            Console.WriteLine("GameServer: session {0}: role {1} equips {2} ({3}) from bag {4}", session.NetId, role.Sn, it[1], Items[it[1]]["Name"], slot);
            SendStats(session);
        }

        void UnEquip(Session session, int part)
        {
            Role role = session.Role;
            int[] it = role.Equip.Find(e => e[0] == part);
            int slot = FreeSlot(role.Bag, role.BagSize);
            if (it == null || slot < 0)
                return;
            role.Equip.Remove(it);
            it[0] = slot;
            role.Bag.Add(it);
            SendEquip(session, false, slot, part);
            Console.WriteLine("GameServer: session {0}: role {1} takes off {2} ({3}) to bag {4}", session.NetId, role.Sn, it[1], Items[it[1]]["Name"], slot);
            SendStats(session);
        }

        // 整理: 先按客户端给的叠加 (src 叠到 to), 再按给的顺序重排 (新格子 i 放原来格子 index[i] 的物品)
        void Arrange(Session session, IntPtr col, int bagType, List<int[]> items)
        {
            for (int s = 0; s < Proto.C2SItem.CollationBag.stack_info_size(col); s++)
            {
                IntPtr stack = Proto.C2SItem.CollationBag.get_stack_info(col, s);
                int[] to = items.Find(i => i[0] == Proto.C2SItem.StackBagItems.get_to_index(stack));
                for (int k = 0; to != null && k < Proto.C2SItem.StackBagItems.src_index_size(stack); k++)
                {
                    int[] src = items.Find(i => i[0] == Proto.C2SItem.StackBagItems.get_src_index(stack, k));
                    if (src == null || src == to || src[1] != to[1])
                        continue;
                    to[2] += src[2];
                    items.Remove(src);
                    SendCount(session, bagType, src[0], 0);
                    SendCount(session, bagType, to[0], to[2]);
                }
            }
            int n = Proto.C2SItem.CollationBag.index_size(col);
            Dictionary<int, int[]> old = new Dictionary<int, int[]>();
            foreach (int[] it in items)
                old[it[0]] = it;
            IntPtr msg = Proto.C2SItem.Create();
            Proto.C2SItem.set_subid(msg, 13);
            Proto.C2SItem.set_bag_type(msg, bagType);
            IntPtr answer = Proto.C2SItem.get_collation_bag(msg);
            for (int i = 0; i < n; i++)
            {
                int from = Proto.C2SItem.CollationBag.get_index(col, i);
                if (old.ContainsKey(from))
                    old[from][0] = i;
                Proto.C2SItem.CollationBag.add_index(answer, from);
            }
            session.Send(ProtoID.C2SItem, msg);
            Proto.C2SItem.Free(msg);
            items.Sort((a, b) => a[0] - b[0]);
            Console.WriteLine("GameServer: session {0}: arranged {1}: {2}", session.NetId, bagType == STOREHOUSE ? "warehouse" : "bag",
                string.Join(", ", items.ConvertAll(i => i[0] + ":" + Items[i[1]]["Name"] + "x" + i[2])));
        }

        // 买格子: 元宝够才买
        void BuyCells(Session session, int bagType)
        {
            Role role = session.Role;
            string kind = bagType == STOREHOUSE ? "Store" : "Bag";
            int count = Math.Min(Conf("quick_buygrids_config", kind + "BuyCount"), bagType == STOREHOUSE ? 32 - role.StoreSize : 60 - role.BagSize);
            int cost = count * Conf("quick_buygrids_config", kind + "BuyPrice");
            if (count <= 0 || role.Ingot < cost)
            {
                DailyAwardService.Tell(session, count > 0 ? StrDef.DUNGONE_AMOUNT_NOT_ENOUGH : bagType == STOREHOUSE ? StrDef.MAX_STORE_CELL_ACHIEVED : StrDef.MAX_BAG_CELL_ACHIEVED, string.Format("buy {0} cells for {1} yuanbao refused: yuanbao {2}", count, cost, role.Ingot));
                return;
            }
            role.Ingot -= cost;
            int size = bagType == STOREHOUSE ? (role.StoreSize += count) : (role.BagSize += count);
            SendIngot(session);
            IntPtr misc = Proto.Misc.Create();
            Proto.Misc.set_subid(misc, Proto.Misc.extend_cells);
            Proto.Misc.ExtendCells.set_bag_type(Proto.Misc.get_extend_cells(misc), bagType);
            Proto.Misc.ExtendCells.set_cells(Proto.Misc.get_extend_cells(misc), size);
            session.Send(ProtoID.Misc, misc);
            Proto.Misc.Free(misc);
            Console.WriteLine("GameServer: session {0}: bought {1} cells for {2} yuanbao: size {3}, yuanbao {4}", session.NetId, count, cost, size, role.Ingot);
        }

        // 仓库: 打开时的物品表, 存入 (背包 -> 仓库), 取出 (仓库 -> 背包)
        void OnStoreHouse(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null)
                return;
            if (Proto.StoreHouse.has_check_pasw(msg))
            {
                IntPtr list = Proto.StoreHouse.Create();
                Proto.StoreHouse.set_subid(list, 13);
                WriteItems(Proto.StoreHouse.get_item_list(list), role.Store);
                session.Send(ProtoID.StoreHouse, list);
                Proto.StoreHouse.Free(list);
                Console.WriteLine("GameServer: session {0}: warehouse {1}/{2}", session.NetId, role.Store.Count, role.StoreSize);
                return;
            }
            bool store = Proto.StoreHouse.has_store_item(msg);
            int index = Proto.Index.get_index(store ? Proto.StoreHouse.get_store_item(msg) : Proto.StoreHouse.get_fetch_item(msg));
            List<int[]> from = store ? role.Bag : role.Store, to = store ? role.Store : role.Bag;
            int[] it = from.Find(i => i[0] == index);
            int slot = FreeSlot(to, store ? role.StoreSize : role.BagSize);
            if (it == null || slot < 0)
            {
                if (it == null)
                    Console.WriteLine("GameServer: session {0}: {1} {2}: refused", session.NetId, store ? "store" : "fetch", index);
                else
                    DailyAwardService.Tell(session, store ? StrDef.STORESPACE_NOT_ENOUGH : StrDef.PACKSPACE_NOT_ENOUGH, (store ? "store " : "fetch ") + index + " refused");
                return;
            }
            from.Remove(it);
            SendCount(session, store ? BAG : STOREHOUSE, it[0], 0);
            it[0] = slot;
            to.Add(it);
            SendAdd(session, store ? STOREHOUSE : BAG, it);
            Console.WriteLine("GameServer: session {0}: {1} {2} ({3}x{4}) to {5} {6}", session.NetId, store ? "store" : "fetch", it[1],
                Items[it[1]]["Name"], it[2], store ? "warehouse" : "bag", slot);
        }

        // 合成: 材料 (MaterialList) x 次数 -> 产物 (ProductItemRef); 分解: 产物 (itemID) x 次数 -> DecompoundRef
        void OnProduct(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null || !Proto.Product.has_item_compound(msg))
                return;
            IntPtr c = Proto.Product.get_item_compound(msg);
            bool compound = Proto.Product.ItemCompound.get_type(c) == Proto.Product.ItemCompound.Type.Compound;
            int id = Proto.Product.ItemCompound.get_id(c), times = Proto.Product.ItemCompound.get_count(c);
            Dictionary<string, string> row = null;
            foreach (Dictionary<string, string> r in Server.ReadTable("res/resource/Product.txt"))
                if (r["ID"] == id.ToString())
                    row = r;
            List<int[]> take = new List<int[]>(), give = new List<int[]>();
            if (row != null)
            {
                take = Pairs(compound ? row["MaterialList"] : "p1=\"" + row["itemID"] + "\" p2=\"1\"");
                give = Pairs(compound ? row["ProductItemRef"] : row["DecompoundRef"]);
            }
            if (times <= 0 || give.Count == 0 || take.Exists(t => Count(role, t[0]) < t[1] * times))
            {
                Console.WriteLine("GameServer: session {0}: {1} {2} x{3} refused", session.NetId, compound ? "compound" : "decompound", id, times);
                return;
            }
            if (!HasRoom(role, give.ConvertAll(g => new[] { g[0], g[1] * times })))          // 产物放不下: 什么都不扣
            {
                DailyAwardService.Tell(session, StrDef.PACKSPACE_NOT_ENOUGH, (compound ? "compound " : "decompound ") + id + " x" + times + " refused");
                return;
            }
            foreach (int[] t in take)
                TakeAll(session, t[0], t[1] * times);
            foreach (int[] g in give)
                GiveItem(session, g[0], g[1] * times);
            Console.WriteLine("GameServer: session {0}: {1} {2} x{3}: {4} -> {5}", session.NetId, compound ? "compound" : "decompound", id, times,
                string.Join(", ", take.ConvertAll(t => Items[t[0]]["Name"] + "x" + t[1] * times)), string.Join(", ", give.ConvertAll(g => Items[g[0]]["Name"] + "x" + g[1] * times)));
        }

        static List<int[]> Pairs(string xml)
        {
            List<int[]> l = new List<int[]>();
            foreach (Match m in Regex.Matches(xml, "p1=\"(\\d+)\" p2=\"(\\d+)\""))
                l.Add(new[] { int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value) });
            return l;
        }

        public static int Count(Role role, int refid)
        {
            int n = 0;
            foreach (int[] it in role.Bag)
                if (it[1] == refid)
                    n += it[2];
            return n;
        }

        static class Native
        {
            [DllImport("libproto", EntryPoint = "Proto_PlayerBase_set_storehouse_size", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_storehouse_size(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerBase_set_fight_value", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_fight_value(IntPtr obj, int val);
        }
    }
}
