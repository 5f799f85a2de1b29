// Stand-in for the game server: the role's god weapon (神兵, ProtoID.C2SGodWeapon). The god-weapon function (140) is
// open for a new role, who holds the level-1 weapon of its occupation (data/res/resource/GodWeapon.txt) in its ext
// data. A quench adds a step (up to 9) and starts data/gameconfig/godweapon_config.json's cool-down of the level; a
// full quench ends the cool-down for `consume` yuanbao (short of them: GameMessage 719, the client's recharge box); at step 9 a level-up takes the levelup item of the level from
// the bag and gives the chosen (deviation) or first weapon of the next level, step 0; a recast takes the weapon's
// RecastCost for another weapon of its level; put on/off shows the weapon on the role (PROP_MAGIC_WEAPON_APPRID, then
// the role's stats).
// Each answer is the weapon (subid godweapon; a quench's and a full quench's carry no refid: the client reads a refid
// without a level gain as a recast, 重置成功); a failed level-up (below baseper) is levelupfail.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace GameServer
{
    class GodWeaponService
    {
        internal const int FUNC_WEAPON = 140;           // 客户端 FuncOpenDefine.Func_Weapon
        const int PROP_MAGIC_WEAPON_APPRID = 69;
        const int MAX_STEP = 9;

        class Weapon
        {
            public int RefId, Step;
            public DateTime CdEnd;
            public bool Worn;
        }

        static readonly ConditionalWeakTable<Role, Weapon> weapons_ = new ConditionalWeakTable<Role, Weapon>();
        static readonly List<Dictionary<string, string>> table_ = new List<Dictionary<string, string>>();
        static readonly Random random_ = new Random();

        public GodWeaponService(Server server)
        {
            server.Register(ProtoID.C2SGodWeapon, OnGodWeapon);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/GodWeapon.txt"))
                table_.Add(row);
        }

        static int Col(Dictionary<string, string> row, string name)
        {
            int v;
            string s;
            return row.TryGetValue(name, out s) && int.TryParse(s, out v) ? v : 0;
        }

        static Dictionary<string, string> Row(int refid)
        {
            return table_.Find(r => Col(r, "ID") == refid);
        }

        // 职业的某阶神兵 (表里的顺序)
        static List<int> OfLevel(int occupation, int level)
        {
            List<int> ids = new List<int>();
            foreach (Dictionary<string, string> r in table_)
                if (Col(r, "Occupation") == occupation && Col(r, "Level") == level)
                    ids.Add(Col(r, "ID"));
            return ids;
        }

        static Weapon Of(Role role)
        {
            Weapon w;
            if (!weapons_.TryGetValue(role, out w))
            {
                w = new Weapon();
                List<int> first = OfLevel(role.Occupation, 1);
                w.RefId = first.Count > 0 ? first[0] : 0;
                weapons_.Add(role, w);
            }
            return w;
        }

        static void Write(Role role, IntPtr gw, bool refid = true)
        {
            Weapon w = Of(role);
            if (refid)
                Proto.GodWeapon.set_refid(gw, w.RefId);
            Proto.GodWeapon.set_step(gw, w.Step);
            Proto.GodWeapon.set_cd(gw, Math.Max(0, (int)Math.Ceiling((w.CdEnd - DateTime.Now).TotalSeconds)));
        }

        // 主角数据 (ExtData.god_weapon; 佩戴着的神兵是 PlayerBase 的 godweapon_apprid: 重新登录后信息页按钮仍是卸下)
        public static void WritePlayer(Role role, IntPtr player)
        {
            Write(role, Proto.ExtData.get_god_weapon(Proto.DBPlayer.get_ext(player)));
            if (Of(role).Worn)
                set_godweapon_apprid(Proto.DBPlayer.get_base(player), Of(role).RefId);
        }

        [DllImport("libproto", EntryPoint = "Proto_PlayerBase_set_godweapon_apprid", CallingConvention = CallingConvention.Cdecl)]
        static extern void set_godweapon_apprid(IntPtr obj, int val);

        static void Send(Session session, int subid, bool refid = true)
        {
            IntPtr msg = Proto.C2SGodWeapon.Create();
            Proto.C2SGodWeapon.set_subid(msg, subid);
            if (subid == Proto.C2SGodWeapon.godweapon)
                Write(session.Role, Proto.C2SGodWeapon.get_godweapon(msg), refid);
            else
                Proto.C2SGodWeapon.get_levelupfail(msg);
            session.Send(ProtoID.C2SGodWeapon, msg);
            Proto.C2SGodWeapon.Free(msg);
        }

        static JsonElement Config()
        {
            return DailyAwardService.Config("godweapon_config");
        }

        // 背包里够 count 个 item 的一格
        static int[] Has(Role role, int item, int count)
        {
            return role.Bag.Find(it => it[1] == item && it[2] >= count);
        }

        void OnGodWeapon(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null)
                return;
            Weapon w = Of(role);
            int level = Col(Row(w.RefId), "Level");
            int left = (int)Math.Ceiling((w.CdEnd - DateTime.Now).TotalSeconds);
            if (Proto.C2SGodWeapon.has_quench(msg))
            {
                if (w.Step >= MAX_STEP || left > 0)
                {
                    if (left > 0)               // 冷却中: 客户端增幅页的冷却文字和时间 (GameTimer.GetTimeHourString)
                        TeamService.Tell(session, "god weapon quench refused (step " + w.Step + ", cool-down " + left + " s)", 0, System.Linq.Enumerable.First(Server.ReadTable("res/language/ErrorCodes.txt"), r => r["ID"] == "MAGIC_WEAPON_INCREASE_LEFT")["简体中文"]
                            + string.Format("{0:D2}:{1:D2}:{2:D2}", left / 3600, left % 3600 / 60, left % 60));
                    else
                        Console.WriteLine("GameServer: session {0}: god weapon quench refused (step {1}, cool-down {2} s)", session.NetId, w.Step, Math.Max(left, 0));
                    return;
                }
                JsonElement cd = Config().GetProperty("cd");
                int seconds = cd[Math.Min(level, cd.GetArrayLength()) - 1].GetInt32();
                w.Step++;
                w.CdEnd = DateTime.Now.AddSeconds(seconds);
                Send(session, Proto.C2SGodWeapon.godweapon, false);
                Console.WriteLine("GameServer: session {0}: god weapon {1} quenched: step {2}, cool-down {3} s", session.NetId, w.RefId, w.Step, seconds);
            }
            else if (Proto.C2SGodWeapon.has_quench_completed(msg))
            {
                int cost = Config().GetProperty("consume").GetInt32();
                if (left <= 0 || !MiniGameService.Spend(session, cost))
                {
                    if (left > 0)               // 元宝不够: 客户端问要不要充值
                        DailyAwardService.Tell(session, StrDef.DUNGONE_AMOUNT_NOT_ENOUGH, "god weapon full quench refused (" + role.Ingot + " yuanbao)");
                    else
                        Console.WriteLine("GameServer: session {0}: god weapon full quench refused (cool-down {1} s, {2} yuanbao)", session.NetId, Math.Max(left, 0), role.Ingot);
                    return;
                }
                w.CdEnd = DateTime.Now;
                Send(session, Proto.C2SGodWeapon.godweapon, false);
                Console.WriteLine("GameServer: session {0}: god weapon full quench: -{1} yuanbao, {2} left, cool-down ended", session.NetId, cost, role.Ingot);
            }
            else if (Proto.C2SGodWeapon.has_levelup(msg))
                LevelUp(session, w, level, Proto.C2SGodWeapon.get_levelup(msg));
            else if (Proto.C2SGodWeapon.has_equip(msg))
            {
                w.Worn = !w.Worn;
                ItemService.SendProps(session, PROP_MAGIC_WEAPON_APPRID, w.Worn ? w.RefId : 0);
                ItemService.SendStats(session);
                Console.WriteLine("GameServer: session {0}: god weapon {1} {2}", session.NetId, w.RefId, w.Worn ? "put on" : "put off");
            }
        }

        void LevelUp(Session session, Weapon w, int level, IntPtr req)
        {
            Role role = session.Role;
            bool recast = Proto.C2SGodWeapon.LevelUp.get_recast(req);
            int chosen = Proto.C2SGodWeapon.LevelUp.has_deviation(req) ? Proto.C2SGodWeapon.LevelUp.get_deviation(req) : 0;
            List<int> next = OfLevel(role.Occupation, recast ? level : level + 1);
            JsonElement levels = Config().GetProperty("levelup");
            int item = 0, count = 0, rate = 0;
            if (recast)
            {
                // RecastCost: <list><item ItemCostID="..." ItemCostCount="..." /></list>
                System.Xml.Linq.XElement cost = System.Xml.Linq.XElement.Parse(Row(w.RefId)["RecastCost"]).Element("item");
                item = (int)cost.Attribute("ItemCostID");
                count = (int)cost.Attribute("ItemCostCount");
                rate = 10000;
            }
            else if (w.Step == MAX_STEP && level < levels.GetArrayLength())
            {
                item = levels[level].GetProperty("ItemCostID").GetInt32();
                count = levels[level].GetProperty("ItemCostCount").GetInt32();
                rate = levels[level].GetProperty("baseper").GetInt32();
            }
            int[] slot = Has(role, item, count);
            if (count == 0 || slot == null || next.Count == 0 || (chosen != 0 && !next.Contains(chosen)) || chosen == w.RefId)
            {
                Console.WriteLine("GameServer: session {0}: god weapon {1} refused (weapon {2}, step {3}, wants {4})", session.NetId, recast ? "recast" : "level-up", w.RefId, w.Step, chosen);
                return;
            }
            ItemService.Take(session, slot, count);
            if (random_.Next(10000) >= rate)
            {
                Send(session, Proto.C2SGodWeapon.levelupfail);
                Console.WriteLine("GameServer: session {0}: god weapon level-up failed for item {1} x{2}", session.NetId, item, count);
                return;
            }
            w.RefId = chosen != 0 ? chosen : next[0];
            if (!recast)
                w.Step = 0;
            Send(session, Proto.C2SGodWeapon.godweapon);
            if (w.Worn)
                ItemService.SendProps(session, PROP_MAGIC_WEAPON_APPRID, w.RefId);
            Console.WriteLine("GameServer: session {0}: god weapon {1} to {2} {3} (level {4}) for item {5} x{6}", session.NetId, recast ? "recast" : "levels up", w.RefId, Row(w.RefId)["Name"], Col(Row(w.RefId), "Level"), item, count);
        }
    }
}
