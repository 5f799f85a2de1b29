// Stand-in for the game server: the story dungeons (Dungeon, World), by the game config data/gameconfig/story_dungeon.json (sent
// with the others at world entry). At the first map load of a connection it sends the role's military orders (property), its dungeon entries of the day (Misc set_enter) and
// its story progress (Misc story_dungeon_data); a relogin inside a dungeon goes back into it (its monsters left enter again with
// their hp, a cleared one is told finished and gets its result again); where MapObjectConfig.txt places the story-dungeon NPC (Role.txt 30002: the city) it stands by the player. Entering a dungeon of data/res/resource/Map.txt checks its
// level, the story order, the day's free entries and the military orders (refused: GameMessage), spends the orders and moves
// the role to the dungeon's map, where the monsters of its Monster column enter (named and levelled by their Role.txt row); the player's attacks strike them down
// (FightService); with the last one the dungeon is finished and its result sent (its ExpAward, MoneyAward given to the role); each flipped card gives an
// item of the map's DropItem drawn by its rate, the first free, each further card costs its AmountTurnCard yuanbao (one the bag can't hold:
// IB_NOT_ENOUGH_BAGPOS, nothing spent). A raid (wipe) of a cleared dungeon (its drops fitting in the bag) spends the orders, gives the drops and starts the wipe cool-down; finishing it now costs end_wipe_cost yuanbao per 30 s left.
// Leaving (World exit_dungeon) goes back to the city. A cleared elite dungeon is told to the client; the one-key sweep
// (C2SActivity elite_dungeon) sweeps the day's entries left of the cleared elite dungeons for their yuanbao price.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Xml;

namespace GameServer
{
    class DungeonService
    {
        const int PROP_MILITARY_ORDERS_BUY_COUNT = 51;
        const int PROP_MILITARY_ORDERS = 42;              // Proto.PropertyType.PROP_MILITARY_ORDERS
        const int CD_TYPE_WIPE = 5;
        const int NPC = 30002, NPC_APPR = 20001, NPC_SN = 700000, MONSTER_SN = 710000, MONSTERS = 2;   // 剧情副本 NPC (用守城兵的模型)
        const int MONSTER_CAMP = 3;                       // 副本怪的阵营: 不是玩家的阵营 (客户端 IsEnemyCamp), 主角能打

        class State
        {
            public int Orders = 10;                      // 军令
            public int Bought;                           // 今天用元宝补满军令的次数
            public int Finished = -1;                    // 已通过的剧情副本序号
            public int Map, Left, Card;                  // 所在副本, 剩下的怪, 已翻的牌
            public int[] Back;                           // 离开副本回到: 地图, x, y
            public Session Sent;                         // 已发过军令、剧情进度的连接 (重新登录的新连接再发)
            public Dictionary<int, int> Entered = new Dictionary<int, int>();
            public int EliteDone;                        // 通过的精英副本 (位: 精英副本配置的序号)
            public Dictionary<int, DateTime> WipeEnd = new Dictionary<int, DateTime>();
        }

        static readonly Dictionary<int, Dictionary<string, string>> maps_ = new Dictionary<int, Dictionary<string, string>>();
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Role, State> states_ = new System.Runtime.CompilerServices.ConditionalWeakTable<Role, State>();
        readonly List<int> story_ = new List<int>();     // 剧情副本依次, 和它们的编号 (章节 << 16 | 节点)
        readonly List<int> codes_ = new List<int>();
        readonly int wipeCost_, wipeTime_, endWipeCost_;
        readonly int[] orders_;                          // military_order_config: 上限, 补满的元宝价, 每日次数
        readonly List<int[]> elite_ = new List<int[]>(); // elite_dungeon: {副本, 扫荡元宝}
        readonly int eliteRate_;

        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Server, DungeonService> of_ = new System.Runtime.CompilerServices.ConditionalWeakTable<Server, DungeonService>();

        internal const int FUNC_ORDERS = 3;              // 道具功能 (ItemFunParam FuncID): 加军令 (军令卡)

        // 军令卡: 军令加 n (ItemService 用道具时)
        internal static void AddOrders(Session session, int n)
        {
            State st = Of(session);
            st.Orders += n;
            ItemService.SendProps(session, PROP_MILITARY_ORDERS, st.Orders);
            Console.WriteLine("GameServer: session {0}: order card: military orders +{1} ({2})", session.NetId, n, st.Orders);
        }

        internal static DungeonService Of(Server server)
        {
            DungeonService d;
            return of_.TryGetValue(server, out d) ? d : null;
        }

        public DungeonService(Server server)
        {
            of_.Add(server, this);
            server.Register(ProtoID.Dungeon, OnDungeon);
            server.Register(ProtoID.World, OnWorld);
            server.Register(ProtoID.Misc, OnMisc);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Map.txt"))
                maps_[int.Parse(row["ID"])] = row;
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(Server.FindDataFile("gameconfig/elite_dungeon.json"))))
            {
                elite_.AddRange(doc.RootElement.GetProperty("elite").EnumerateArray().Select(e => new[] { e.GetProperty("dungeon").GetInt32(), e.GetProperty("amount").GetInt32() }));
                eliteRate_ = doc.RootElement.GetProperty("amount_rate").GetInt32();
            }
            server.Register(ProtoID.C2SActivity, OnActivity);
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(Server.FindDataFile("gameconfig/military_order_config.json"))))
                orders_ = new[] { "MaxOrders", "AmountPrice", "DayMaxBuy" }.Select(k => doc.RootElement.GetProperty(k).GetInt32()).ToArray();
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(Server.FindDataFile("gameconfig/story_dungeon.json"))))
            {
                JsonElement story = doc.RootElement;
                int section = 0;
                foreach (JsonElement sec in story.GetProperty("story").EnumerateArray())
                {
                    int[] dungeons = sec.GetProperty("dungeons").EnumerateArray().Select(d => d.GetInt32()).ToArray();
                    story_.AddRange(dungeons);
                    codes_.AddRange(dungeons.Select((d, i) => section << 16 | i));
                    section++;
                }
                wipeCost_ = story.GetProperty("wipe_cost").GetInt32();
                wipeTime_ = story.GetProperty("wipe_time").GetInt32();
                endWipeCost_ = story.GetProperty("end_wipe_cost").GetInt32();
            }
        }

        // 角色在通过了的副本里 (重新登录: World.add_done 的 finished, 客户端不再等怪)
        internal static bool Cleared(Role role)
        {
            State st;
            return states_.TryGetValue(role, out st) && st.Map != 0 && st.Left == 0;
        }

        static State Of(Session session)
        {
            return states_.GetValue(session.Role, r => new State());
        }

        static int Col(int map, string col)
        {
            string v;
            return maps_.ContainsKey(map) && maps_[map].TryGetValue(col, out v) && v.Length > 0 ? int.Parse(v) : 0;
        }

        // 地图的 DropItem: {物品, 数量, rate}...
        List<int[]> Drops(int map)
        {
            List<int[]> drops = new List<int[]>();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(maps_[map]["DropItem"]);
            foreach (XmlElement item in doc.DocumentElement.SelectNodes("item"))
                drops.Add(new[] { int.Parse(item.GetAttribute("item_ref")), int.Parse(item.GetAttribute("item_count")), int.Parse(item.GetAttribute("rate")) });
            return drops;
        }

        void OnWorld(Session session, IntPtr msg)
        {
            if (session.Role == null)
                return;
            State st = Of(session);
            if (Proto.World.has_exit_dungeon(msg) && st.Map != 0)
            {
                Console.WriteLine("GameServer: session {0}: role {1} leaves dungeon {2}", session.NetId, session.Role.Sn, st.Map);
                st.Map = 0;
                QuestService.OnMapChange(session, false);
                MoveTo(session, st.Back[0], st.Back[1], st.Back[2]);
            }
            else if (Proto.World.has_dungeon_turn_card(msg) && st.Map != 0 && st.Left == 0 && st.Card < 5)
            {
                // 第一张牌免费, 之后每张 AmountTurnCard 元宝
                int price = st.Card == 0 ? 0 : Col(st.Map, "AmountTurnCard");
                List<int[]> drops = Drops(st.Map);          // 按掉落的 rate 抽一件
                int roll = Random.Shared.Next(drops.Sum(d => d[2])), at = 0;
                int[] drop = drops.First(d => (at += d[2]) > roll);
                if (session.Role.Ingot < price || !ItemService.HasRoom(session.Role, new List<int[]> { drop }))     // 背包放不下: 不扣元宝
                {
                    DailyAwardService.Tell(session, session.Role.Ingot < price ? StrDef.DUNGONE_AMOUNT_NOT_ENOUGH : StrDef.IB_NOT_ENOUGH_BAGPOS, "dungeon card refused");
                    return;
                }
                session.Role.Ingot -= price;
                st.Card++;
                IntPtr w = Proto.World.Create();
                Proto.World.set_subid(w, 10);
                IntPtr r = Proto.World.get_turn_card_result(w);
                Proto.World.TurnCardResult.set_player_sn(r, session.Role.Sn);
                Proto.World.TurnCardResult.set_item_ref(r, drop[0]);
                Proto.World.TurnCardResult.set_item_count(r, drop[1]);
                Proto.World.TurnCardResult.set_vip_card(r, false);
                session.Send(ProtoID.World, w);
                Proto.World.Free(w);
                Console.WriteLine("GameServer: session {0}: dungeon {1}: card {2} turned ({3} yuanbao, {4} left): item {5} x{6}", session.NetId, st.Map, st.Card, price, session.Role.Ingot, drop[0], drop[1]);
                if (price > 0)
                    ItemService.SendIngot(session);
                ItemService.GiveItem(session, drop[0], drop[1]);
            }
            else if (Proto.World.has_show_player(msg))
                OnShowPlayer(session, st);
        }

        // 地图载入完: 第一次发军令、剧情进度; 城里站着剧情副本 NPC; 副本里副本的怪出现
        void OnShowPlayer(Session session, State st)
        {
            bool relogin = st.Sent != session;
            if (relogin)
            {
                st.Sent = session;
                ItemService.SendProps(session, PROP_MILITARY_ORDERS, st.Orders);
                SendStory(session, st);
                foreach (KeyValuePair<int, int> e in st.Entered)          // 副本的已进入次数: 重新登录后客户端的次数接着算
                    SendEntered(session, e.Key, e.Value);
            }
            QuestService.OnMapChange(session, true);
            if (st.Map == 0)
            {
                if (NpcService.Places(session.Role.Map, NPC))        // MapObjectConfig.txt 放它的地图 (城里)
                    Enter(session, NPC, NPC_APPR, NPC_SN + session.Role.Sn % 1000, "说书先生", 1, 1);
                return;
            }
            int refid = Col(st.Map, "Monster");
            for (int i = 0; i < MONSTERS && st.Left > 0; i++)
            {
                // 刚进副本: 怪都出现在主角身边; 重新登录: 剩下的怪带着它们的血量再出现
                FightService.Monster m;
                if (!FightService.Of(session).TryGetValue(MONSTER_SN + i, out m) && st.Left == MONSTERS)
                    FightService.Add(session, MONSTER_SN + i, refid, session.Role.X - 1 - i * 0.5f, session.Role.Y + 1, s => Killed(s, st));   // 主角技能距离 (2) 之内
                if (FightService.Of(session).TryGetValue(MONSTER_SN + i, out m))
                    Enter(session, refid, refid, MONSTER_SN + i, FightService.Name(refid), m.X, m.Y);
            }
            if (relogin && st.Left == 0 && refid != 0)
            {
                SendResult(session, Col(st.Map, "ExpAward"), Col(st.Map, "MoneyAward"));     // 重新登录到打完的副本: 再发结算, 它的窗口离开副本
                Console.WriteLine("GameServer: session {0}: dungeon {1} cleared: its result again", session.NetId, st.Map);
            }
        }

        internal static void Enter(Session session, int refid, int apprid, int sn, string name, float x, float y)
        {
            IntPtr sync = Proto.Sync.Create();
            Proto.Sync.set_subid(sync, (int)Proto.Sync.EventType.SEVT_ENTERROLE);
            IntPtr appear = Proto.Sync.get_enter_role(sync);
            ServerProto.RoleAppear.set_type(appear, 1);
            ServerProto.RoleAppear.set_refid(appear, refid);
            ServerProto.RoleAppear.set_sn(appear, sn);
            ServerProto.RoleAppear.set_name(appear, name);
            ServerProto.RoleAppear.set_apprid(appear, apprid);
            if (sn >= MONSTER_SN)
                ServerProto.RoleAppear.set_camp(appear, MONSTER_CAMP);
            else
                ServerProto.RoleAppear.set_camp(appear, session.Role.Camp);     // NPC 是主角国家的: 别国的 NPC 不能对话 (ClientRole.IsNpcCanTalk)
            FightService.Monster m;
            ServerProto.RoleAppear.set_level(appear, FightService.Level(refid));
            ServerProto.RoleAppear.set_maxhp(appear, FightService.MaxHp(refid));
            ServerProto.RoleAppear.set_hp(appear, FightService.Of(session).TryGetValue(sn, out m) ? m.Hp : FightService.MaxHp(refid));
            ServerProto.RoleAppear.set_speed(appear, 3f);
            ServerProto.RoleAppear.set_x(appear, x);
            ServerProto.RoleAppear.set_y(appear, y);
            session.Send(ProtoID.Sync, sync);
            Proto.Sync.Free(sync);
            Console.WriteLine("GameServer: session {0}: {1} ({2}) enters near role {3}", session.NetId, name, refid, session.Role.Sn);
        }

        internal static void Leave(Session session, int sn)
        {
            IntPtr sync = Proto.Sync.Create();
            Proto.Sync.set_subid(sync, (int)Proto.Sync.EventType.SEVT_LEAVE);
            Proto.Sync.Leave.set_sn(Proto.Sync.get_leave(sync), sn);
            session.Send(ProtoID.Sync, sync);
            Proto.Sync.Free(sync);
        }

        void SendStory(Session session, State st)
        {
            IntPtr misc = Proto.Misc.Create();
            Proto.Misc.set_subid(misc, Proto.Misc.story_dungeon_data);
            Proto.Misc.StoryDungeonData.set_data(Proto.Misc.get_story_dungeon_data(misc), st.Finished < 0 ? -1 : codes_[st.Finished]);
            session.Send(ProtoID.Misc, misc);
            Proto.Misc.Free(misc);
        }

        // 角色换地图 (World.add_done)
        internal static void MoveTo(Session session, int map, float x, float y)
        {
            NpcService.LeaveMap(session);
            DropService.LeaveMap(session);
            Role role = session.Role;
            if (NpcService.Places(role.Map, LoginService.GUARD))     // 守城兵、城里的剧情副本 NPC 留在旧地图上
                Leave(session, LoginService.GuardSn(role));
            session.GuardSn = 0;
            if (NpcService.Places(role.Map, NPC))
                Leave(session, NPC_SN + role.Sn % 1000);
            role.Map = map;
            role.X = x;
            role.Y = y;
            foreach (int sn in FightService.Of(session).Keys)
                Leave(session, sn);                     // 旧地图上的怪不在了 (野外BOSS、剩下的副本怪)
            FightService.Of(session).Clear();
            IntPtr world = Proto.World.Create();
            Proto.World.set_subid(world, 2);
            IntPtr done = Proto.World.get_add_done(world);
            Proto.World.AddDone.set_world_ref(done, map);
            Proto.World.AddDone.set_world_sn(done, map);
            Proto.World.AddDone.set_relive_mapref(done, map);
            Proto.World.AddDone.set_x(done, x);
            Proto.World.AddDone.set_y(done, y);
            Proto.World.AddDone.set_finished(done, false);
            session.Send(ProtoID.World, world);
            Proto.World.Free(world);
            Console.WriteLine("GameServer: session {0}: role {1} enters map {2}", session.NetId, role.Sn, map);
        }

        // 活动的地图 (ActivityService: 世界BOSS、帮会副本、血战到底): fight 时地图表 Monster 列的怪出现, 同副本打完结算 (帮会副本、血战到底),
        // 别的没有副本的怪 (世界BOSS: BossService); 离开 (World exit_dungeon) 回到原处
        internal static void EnterActivityMap(Session session, int map, bool fight = false)
        {
            State st = Of(session);
            st.Map = map;
            st.Left = fight && Col(map, "Monster") != 0 ? MONSTERS : 0;
            st.Back = new[] { session.Role.Map, (int)session.Role.X, (int)session.Role.Y };
            QuestService.OnMapChange(session, false);
            MoveTo(session, map, 0, 0);
        }

        // 精英副本: 组队房间的队长开始 (RoomService), 同进剧情副本的检查 (等级、次数、军令), 不看剧情进度
        internal void EnterElite(Session session, int map)
        {
            IntPtr msg = Proto.Dungeon.Create();
            Proto.Dungeon.set_type(msg, Proto.Dungeon.OpType.Enter);
            Proto.Dungeon.set_dungeon_ref(msg, map);
            Proto.Dungeon.set_npc_sn(msg, -2);
            OnDungeon(session, msg);
            Proto.Dungeon.Free(msg);
        }

        void OnDungeon(Session session, IntPtr msg)
        {
            if (session.Role == null)
                return;
            State st = Of(session);
            Proto.Dungeon.OpType op = Proto.Dungeon.get_type(msg);
            int map = op == Proto.Dungeon.OpType.JumpFirstDungeon ? st.Map : Proto.Dungeon.get_dungeon_ref(msg);
            int index = story_.IndexOf(map), entered;
            st.Entered.TryGetValue(map, out entered);
            int code = 0, cost = op == Proto.Dungeon.OpType.Enter ? Col(map, "MilitaryOrderPay") : wipeCost_ * Math.Max(1, Proto.Dungeon.get_wipe_count(msg));
            bool elite = index < 0 && op == Proto.Dungeon.OpType.Enter && Proto.Dungeon.get_npc_sn(msg) == -2;   // 队长开始精英副本 (RoomService)
            if ((index < 0 && !elite) || !maps_.ContainsKey(map))
                code = StrDef.INVALID_PARAMETER;
            else if (op == Proto.Dungeon.OpType.JumpFirstDungeon)
            {
                st.Left = 0;
                Finish(session, st);
                return;
            }
            else if (op == Proto.Dungeon.OpType.ImmediateWipe)
            {
                // 立即完成扫荡: 剩下的每 30 秒 end_wipe_cost 元宝
                DateTime end;
                int price = st.WipeEnd.TryGetValue(map, out end) && end > DateTime.Now ? ((int)(end - DateTime.Now).TotalMilliseconds + 29999) / 30000 * endWipeCost_ : -1;
                if (price < 0 || session.Role.Ingot < price)
                    code = price < 0 ? StrDef.INVALID_PARAMETER : StrDef.DUNGONE_AMOUNT_NOT_ENOUGH;
                else
                {
                    session.Role.Ingot -= price;
                    st.WipeEnd.Remove(map);
                    ItemService.SendIngot(session);
                    WipeCd(session, map, 0);
                    Console.WriteLine("GameServer: session {0}: raid of dungeon {1} finished now: {2} yuanbao ({3} left)", session.NetId, map, price, session.Role.Ingot);
                    return;
                }
            }
            else if (session.Role.Level < Col(map, "NeedLevelMin"))
                code = StrDef.DUNGONE_LEVEL_NOT_ENOUGH;
            else if (!elite && index > st.Finished + (op == Proto.Dungeon.OpType.Enter ? 1 : 0))
                code = StrDef.UNFINISH_FRONT_DUNGEON;
            else if (op == Proto.Dungeon.OpType.Enter && entered >= Col(map, "FreeEnterCount"))
                code = StrDef.ENTER_COUNT_LIMIT;
            else if (op == Proto.Dungeon.OpType.TimeWipe && st.WipeEnd.Values.Any(t => t > DateTime.Now))
                code = StrDef.SOME_DUNGEON_ALREADY_IN_WIPING;
            else if (st.Orders < cost)
                code = StrDef.MILITRARY_NOT_ENOUGH;
            else if (op == Proto.Dungeon.OpType.TimeWipe && !ItemService.HasRoom(session.Role, Drops(map)))     // 掉落放不下: 不扣军令
                code = StrDef.IB_NOT_ENOUGH_BAGPOS;
            if (code != 0)
            {
                DailyAwardService.Tell(session, code, string.Format("dungeon {0} {1} refused", map, op));
                return;
            }
            st.Orders -= cost;
            ItemService.SendProps(session, PROP_MILITARY_ORDERS, st.Orders);
            if (op == Proto.Dungeon.OpType.TimeWipe)
            {
                st.WipeEnd[map] = DateTime.Now.AddMilliseconds(wipeTime_);
                WipeCd(session, map, wipeTime_);
                Console.WriteLine("GameServer: session {0}: raid of dungeon {1}: {2} orders spent ({3} left), cool-down {4} ms (finishing it now: {5} yuanbao per 30 s)",
                    session.NetId, map, cost, st.Orders, wipeTime_, endWipeCost_);
                foreach (int[] drop in Drops(map))
                    ItemService.GiveItem(session, drop[0], drop[1]);
                return;
            }
            st.Entered[map] = entered + 1;
            SendEntered(session, map, entered + 1);
            st.Map = map;
            st.Left = MONSTERS;
            st.Card = 0;
            st.Back = new[] { session.Role.Map, (int)session.Role.X, (int)session.Role.Y };
            Console.WriteLine("GameServer: session {0}: enter dungeon {1} {2}: {3} orders spent ({4} left), entry {5}/{6}",
                session.NetId, map, maps_[map]["Name"], cost, st.Orders, entered + 1, Col(map, "FreeEnterCount"));
            QuestService.OnMapChange(session, false);
            MoveTo(session, map, 0, 0);
        }

        // 副本的已进入次数 (Misc set_enter: 副本类 0; 活动类 1, id 为活动ID)
        internal static void SendEntered(Session session, int map, int count, int type = 0)
        {
            IntPtr misc = Proto.Misc.Create();
            Proto.Misc.set_subid(misc, Proto.Misc.set_enter);
            IntPtr enter = Proto.Misc.get_set_enter(misc);
            Proto.EnterCount.set_type(enter, type);
            Proto.EnterCount.set_id(enter, map);
            Proto.EnterCount.set_count(enter, count);
            session.Send(ProtoID.Misc, misc);
            Proto.Misc.Free(misc);
        }

        static void WipeCd(Session session, int map, int ms)
        {
            IntPtr misc = Proto.Misc.Create();
            Proto.Misc.set_subid(misc, Proto.Misc.set_cd);
            IntPtr cd = Proto.Misc.get_set_cd(misc);
            Proto.Misc.SetCD.set_type(cd, CD_TYPE_WIPE);
            Proto.Misc.SetCD.set_kind(cd, map);
            Proto.Misc.SetCD.set_cd(cd, ms);
            session.Send(ProtoID.Misc, misc);
            Proto.Misc.Free(misc);
        }

        // 用元宝补满军令 (military_order_config: 价格, 每日次数, 上限)
        void OnMisc(Session session, IntPtr msg)
        {
            State st;
            if (Proto.Misc.has_supply_military_orders(msg) && session.Role != null)
            {
                st = Of(session);
                int price = orders_[1];
                int code = st.Orders >= orders_[0] ? StrDef.INVALID_PARAMETER : st.Bought >= orders_[2] ? StrDef.ITEM_DAY_USE_COUNT_MAX
                    : session.Role.Ingot < price ? StrDef.DUNGONE_AMOUNT_NOT_ENOUGH : 0;
                if (code != 0)
                {
                    DailyAwardService.Tell(session, code, "military orders not supplied");
                    return;
                }
                session.Role.Ingot -= price;
                st.Orders = orders_[0];
                ItemService.SendProps(session, PROP_MILITARY_ORDERS, st.Orders, PROP_MILITARY_ORDERS_BUY_COUNT, ++st.Bought);
                ItemService.SendIngot(session);
                Console.WriteLine("GameServer: session {0}: military orders supplied to {1} for {2} yuanbao ({3} left)", session.NetId, st.Orders, price, session.Role.Ingot);
                return;
            }
        }

        // 主角击倒副本里的一只怪 (FightService): 最后一只倒下时副本完成
        void Killed(Session session, State st)
        {
            st.Left--;
            Console.WriteLine("GameServer: session {0}: dungeon {1}: role {2} strikes down a monster, {3} left", session.NetId, st.Map, session.Role.Sn, st.Left);
            if (st.Left == 0)
                Finish(session, st);
        }

        // 精英副本的一键扫荡: 通过了的精英副本把今天剩下的次数都扫完, 每次 扫荡元宝 x amount_rate/10000, 掉落进背包
        void OnActivity(Session session, IntPtr msg)
        {
            if (session.Role == null || !Proto.C2SActivity.has_elite_dungeon(msg) || !Proto.C2SActivity.EliteDungeon.has_one_key_wipe(Proto.C2SActivity.get_elite_dungeon(msg)))
                return;
            State st = Of(session);
            List<int[]> wipes = new List<int[]>();       // {副本, 次数}
            int price = 0;
            for (int i = 0; i < elite_.Count; i++)
            {
                int entered;
                st.Entered.TryGetValue(elite_[i][0], out entered);
                int left = Col(elite_[i][0], "FreeEnterCount") - entered;
                if ((st.EliteDone & 1 << i) != 0 && left > 0)
                {
                    wipes.Add(new[] { elite_[i][0], left });
                    price += left * elite_[i][1] * eliteRate_ / 10000;
                }
            }
            if (wipes.Count == 0 || session.Role.Ingot < price)
            {
                DailyAwardService.Tell(session, wipes.Count == 0 ? StrDef.ENTER_COUNT_LIMIT : StrDef.DUNGONE_AMOUNT_NOT_ENOUGH, "elite one-key sweep refused");
                return;
            }
            session.Role.Ingot -= price;
            ItemService.SendIngot(session);
            Console.WriteLine("GameServer: session {0}: elite one-key sweep: {1} for {2} yuanbao ({3} left)", session.NetId,
                string.Join(", ", wipes.Select(w => w[0] + " x" + w[1])), price, session.Role.Ingot);
            foreach (int[] w in wipes)
            {
                st.Entered[w[0]] = Col(w[0], "FreeEnterCount");
                SendEntered(session, w[0], st.Entered[w[0]]);
                foreach (int[] drop in Drops(w[0]))
                    ItemService.GiveItem(session, drop[0], drop[1] * w[1]);
            }
        }

        // 副本完成 (World dungeon_finished) 和结算 (dungeon_result: 经验、银两, 物品); 领地战、世界BOSS也用 (TerritoryService, BossService)
        internal static void SendResult(Session session, int exp, int money, int item = 0, int count = 0)
        {
            IntPtr w = Proto.World.Create();
            Proto.World.set_subid(w, 6);
            Proto.World.get_dungeon_finished(w);
            session.Send(ProtoID.World, w);
            Proto.World.Clear(w);
            Proto.World.set_subid(w, 8);
            IntPtr r = Proto.World.get_dungeon_result(w);
            Proto.World.DungeonResult.set_result(r, 1);
            Proto.World.DungeonResult.set_exp(r, exp);
            Proto.World.DungeonResult.set_money(r, money);
            if (item != 0)
            {
                Proto.World.DungeonResult.add_item_ref(r, item);
                Proto.World.DungeonResult.add_item_count(r, count);
            }
            session.Send(ProtoID.World, w);
            Proto.World.Free(w);
        }

        void Finish(Session session, State st)
        {
            int elite = elite_.FindIndex(e => e[0] == st.Map);
            if (elite >= 0)
            {
                // 精英副本通过: 告诉客户端 (C2SActivity elite_dungeon finished, 位 = 配置序号)
                st.EliteDone |= 1 << elite;
                IntPtr a = Proto.C2SActivity.Create();
                Proto.IntArray.add_value(Proto.C2SActivity.EliteDungeon.get_finished(Proto.C2SActivity.get_elite_dungeon(a)), st.EliteDone);
                session.Send(ProtoID.C2SActivity, a);
                Proto.C2SActivity.Free(a);
            }
            if (story_.IndexOf(st.Map) == st.Finished + 1)
            {
                st.Finished++;
                SendStory(session, st);
            }
            SendResult(session, Col(st.Map, "ExpAward"), Col(st.Map, "MoneyAward"));
            Console.WriteLine("GameServer: session {0}: dungeon {1} cleared, story progress {2}", session.NetId, st.Map, st.Finished);
            ItemService.AddExpMoney(session, Col(st.Map, "ExpAward"), Col(st.Map, "MoneyAward"));     // 结算的经验、银两到主角
            Console.WriteLine("GameServer: session {0}: dungeon {1} awards: exp +{2}, silver +{3} (level {4}, exp {5}, silver {6})", session.NetId, st.Map,
                Col(st.Map, "ExpAward"), Col(st.Map, "MoneyAward"), session.Role.Level, session.Role.Exp, session.Role.Money);
        }
    }
}
