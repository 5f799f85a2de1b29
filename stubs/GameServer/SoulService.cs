// Stand-in for the game server: the role's souls. They go out in the role's DBPlayer (soul array, the open soul deploy
// positions; the soul functions 104-106 open at a quest's hand-in: GuideService). Deploying a soul into an open position (Misc
// deploy_soul) binds it there (set_soul); infusing a position (spirit_deploy) spends SoulDeploy.txt's CostMoney for its
// AddSpirit, a position whose spirit reaches NextLevelSpirit goes up a level (set_deploy); a soul's level-up
// (soul_operation Upgrade) needs a role level above the soul's and takes Soul.txt's LevelUpConsume items of its level
// (answered with soul_levelup_result; refused: GameMessage, at a level without a LevelUpConsume row the client's
// SOUL_MAXIMUM text); practice needs a 9-star soul (else the code SOULSTAR_IS_NINE; a 9-star one: soul_practice_result false,
// Soul.txt has no PracticeConsume), evolution a 9-star one of practice level 7 (else SOULSTAR_IS_NINE_MAX; the stand-in's are at 1). Obtaining a soul (Obtain) takes its ObtainNeed items and adds it (set_soul); sealing (Seal) gives
// its level's SealProduce items and takes it (set_soul of it and the souls after it, which move up); Rise makes a soul the
// main one (exchange_soul with 0). The soul turn (TurnSoul) gives the role the main soul's look (ApprId) and state
// STATE_SOUL for its turn_time seconds, then takes them back; its CD (ms, from the turn) is sent as the soul cool-down and a
// turn inside it is refused. The stand-in counts that time in the client's pings (one every 10 s of the client's time):
// the form ends at the first ping after turn_time has surely passed, the cool-down at the last ping before CD (after a relogin
// the pings not yet counted on the dropped connection are counted on the new one).
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
    class SoulService
    {

        const int PROP_MONEY = 4;
        const int PROP_STATE = 0, PROP_APPRID = 1, STATE_SOUL = 0x0100, CD_TYPE_SOUL = 3;   // Proto.PropertyType, 客户端 StateFlag, SetCD.CDTYPE
        const int PING_SECONDS = 10;             // 客户端每 10 秒 ping 一次
        static readonly Dictionary<Role, int[]> turn_ = new Dictionary<Role, int[]>();     // 魂体: {第几次 ping 变回来, 第几次 ping 冷却完}
        static readonly Dictionary<Role, Session> turnSession_ = new Dictionary<Role, Session>();   // 数这些 ping 的连接
        static readonly Dictionary<string, int[]> deployRows_ = new Dictionary<string, int[]>();   // SoulDeploy.txt: "位置,等级" -> {CostMoney, AddSpirit, NextLevelSpirit}

        public SoulService(Server server)
        {
            server.Register(ProtoID.Misc, OnMisc);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/SoulDeploy.txt"))
                deployRows_[row["DeployPos"] + "," + row["Level"]] = new[] { int.Parse(row["CostMoney"]), int.Parse(row["AddSpirit"]), int.Parse(row["NextLevelSpirit"]) };
        }

        // 注灵: 花银两加灵力, 灵力够了升一阶
        static void Infuse(Session session, IntPtr req)
        {
            Role role = session.Role;
            int pos = Proto.Misc.SetDeploy.get_pos(req);
            int[] d = role.Deploys.Find(x => x[0] == pos);
            int[] row;
            if (d == null || !deployRows_.TryGetValue(pos + "," + d[1], out row) || role.Money < row[0])
            {
                Console.WriteLine("GameServer: session {0}: infuse deploy {1}: refused", session.NetId, pos);
                return;
            }
            role.Money -= row[0];
            ItemService.SendProps(session, PROP_MONEY, role.Money);
            d[2] += row[1];
            if (d[2] >= row[2] && deployRows_.ContainsKey(pos + "," + (d[1] + 1)))
            {
                d[1]++;
                d[2] -= row[2];
            }
            IntPtr answer = Proto.Misc.Create();
            Proto.Misc.set_subid(answer, Proto.Misc.set_deploy);
            IntPtr set = Proto.Misc.get_set_deploy(answer);
            Proto.Misc.SetDeploy.set_pos(set, pos);
            Proto.Misc.SetDeploy.set_level(set, d[1]);
            Proto.Misc.SetDeploy.set_spirit(set, d[2]);
            session.Send(ProtoID.Misc, answer);
            Proto.Misc.Free(answer);
            Console.WriteLine("GameServer: session {0}: deploy {1} infused: level {2}, spirit {3}, silver left {4}", session.NetId, pos, d[1], d[2], role.Money);
        }

        static void WriteSoul(IntPtr soul, int[] s)
        {
            Proto.Soul.set_refid(soul, s[0]);
            Proto.Soul.set_level(soul, s[1]);
            Proto.Soul.set_bind_deploy(soul, s[2]);
            Proto.Soul.set_practice_level(soul, 1);                 // 修炼从 1 级起
            SoulEquipService.Write(soul, s);
        }

        // 主角数据里的战魂、开了的炼阵位置
        public static void WritePlayer(Role role, IntPtr player)
        {
            IntPtr souls = Proto.DBPlayer.get_soul(player);
            for (int i = 0; i < role.Souls.Count; i++)
            {
                Proto.SoulArray.add_index(souls, i);
                WriteSoul(Proto.SoulArray.add_soul(souls), role.Souls[i]);
            }
            IntPtr ext = Proto.DBPlayer.get_ext(player);
            IntPtr deploys = Proto.ExtData.get_deploy_data(ext);
            foreach (int[] pos in role.Deploys)
            {
                IntPtr d = Proto.DeployArray.add_deploys(deploys);
                Proto.Deploy.set_pos(d, pos[0]);
                Proto.Deploy.set_level(d, pos[1]);
                Proto.Deploy.set_spirit(d, pos[2]);
            }
        }

        void OnMisc(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null)
                return;
            int index;
            int[] turn;
            if (Proto.Misc.has_ping(msg) && (role.State & STATE_SOUL) != 0 && (turn = TurnOf(session)) != null && session.Pings >= turn[0])
            {
                role.State &= ~STATE_SOUL;
                ItemService.SendProps(session, PROP_APPRID, 10001 + role.Occupation, PROP_STATE, role.State);     // 同 LoginService 的角色外观
                Console.WriteLine("GameServer: session {0}: role {1} leaves its soul form", session.NetId, role.Sn);
                return;
            }
            if (Proto.Misc.has_spirit_deploy(msg))
            {
                Infuse(session, Proto.Misc.get_spirit_deploy(msg));
                return;
            }
            if (Proto.Misc.has_deploy_soul(msg))
            {
                IntPtr d = Proto.Misc.get_deploy_soul(msg);
                int pos = Proto.Misc.SetDeploy.get_pos(d);
                index = Proto.Misc.SetDeploy.get_bind_soul(d);
                if (!role.Deploys.Exists(x => x[0] == pos) || index < 0 || index >= role.Souls.Count)
                {
                    Console.WriteLine("GameServer: session {0}: deploy soul {1} to {2}: not open", session.NetId, index, pos);
                    return;
                }
                foreach (int[] s in role.Souls)
                    if (s[2] == pos)
                        s[2] = -1;
                role.Souls[index][2] = pos;
                Console.WriteLine("GameServer: session {0}: soul {1} deployed at {2}", session.NetId, role.Souls[index][0], pos);
            }
            else if (Proto.Misc.has_soul_operation(msg))
            {
                IntPtr op = Proto.Misc.get_soul_operation(msg);
                index = Proto.Misc.SoulOperation.get_soul_index(op);
                Proto.Misc.SoulOperation.Action action = Proto.Misc.SoulOperation.get_action(op);
                if (action == Proto.Misc.SoulOperation.Action.Obtain)
                {
                    Obtain(session, Proto.Misc.SoulOperation.get_soul_ref(op));
                    return;
                }
                if (index < 0 || index >= role.Souls.Count)
                    return;
                Dictionary<string, string> row = Server.ReadTable("res/resource/Soul.txt").First(r => r["ID"] == role.Souls[index][0].ToString());
                if (action == Proto.Misc.SoulOperation.Action.TurnSoul)
                {
                    Turn(session, row);
                    return;
                }
                if (action == Proto.Misc.SoulOperation.Action.Seal)
                {
                    Seal(session, index, row);
                    return;
                }
                if (action == Proto.Misc.SoulOperation.Action.Rise && index > 0)
                {
                    int[] main = role.Souls[0];
                    role.Souls[0] = role.Souls[index];
                    role.Souls[index] = main;
                    IntPtr exchange = Proto.Misc.Create();
                    Proto.Misc.set_subid(exchange, Proto.Misc.exchange_soul);
                    Proto.Misc.ExchangeSoul.set_index1(Proto.Misc.get_exchange_soul(exchange), 0);
                    Proto.Misc.ExchangeSoul.set_index2(Proto.Misc.get_exchange_soul(exchange), index);
                    session.Send(ProtoID.Misc, exchange);
                    Proto.Misc.Free(exchange);
                    Console.WriteLine("GameServer: session {0}: soul {1} is the main soul", session.NetId, row["Name"]);
                    return;
                }
                if (action == Proto.Misc.SoulOperation.Action.Practice || action == Proto.Misc.SoulOperation.Action.Evolution)
                {
                    // 修炼要 9 星战魂 (客户端 CanSoulPractice: StrDef SOULSTAR_IS_NINE), 进化要 9 星修炼满 (7 级) 的 (EvolutionSoulBtnPress:
                    // SOULSTAR_IS_NINE_MAX); 替身的战魂修炼都是 1 级 (WriteSoul)
                    if (row["Star"] != "9" || action == Proto.Misc.SoulOperation.Action.Evolution)
                    {
                        TeamService.Tell(session, string.Format("soul {0} {1} refused: star {2}", role.Souls[index][0], action, row["Star"]), action == Proto.Misc.SoulOperation.Action.Practice ? StrDef.SOULSTAR_IS_NINE : StrDef.SOULSTAR_IS_NINE_MAX, null);
                        return;
                    }
                    // 9 星的: Soul.txt 没有修炼的消耗 (PracticeConsume): 回失败
                    Console.WriteLine("GameServer: session {0}: soul {1} Practice: no PracticeConsume in Soul.txt", session.NetId, role.Souls[index][0]);
                    SendResult(session, action == Proto.Misc.SoulOperation.Action.Practice ? Proto.Misc.soul_practice_result : Proto.Misc.soul_evolution_result, false);
                    return;
                }
                if (action != Proto.Misc.SoulOperation.Action.Upgrade)
                    return;
                // 本级的消耗 (Soul.txt LevelUpConsume, 客户端 Soul.LevelUpCost); 没有本级的一行: 最高等级 (客户端 SOUL_MAXIMUM)
                System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(row.GetValueOrDefault("LevelUpConsume", ""),
                    "level=\"" + role.Souls[index][1] + "\" item_ref=\"(\\d+)\" item_count=\"(\\d+)\"");
                int[] it = m.Success ? role.Bag.Find(x => x[1] == int.Parse(m.Groups[1].Value) && x[2] >= int.Parse(m.Groups[2].Value)) : null;
                string what = string.Format("soul {0} level-up at level {1} refused", role.Souls[index][0], role.Souls[index][1]);
                if (role.Souls[index][1] >= role.Level)
                    it = null;
                if (role.Souls[index][1] >= role.Level)
                    TeamService.Tell(session, what + " (role level " + role.Level + ")", StrDef.LEVEL_ISNOT_ENOUGH, null);
                else if (!m.Success)
                    TeamService.Tell(session, what, 0, Server.ReadTable("res/language/ErrorCodes.txt").First(r => r["ID"] == "SOUL_MAXIMUM")["简体中文"]);
                else if (it == null)
                    TeamService.Tell(session, what + " (items)", StrDef.ITEM_NOTENOUGH, null);
                if (it == null)
                    return;
                ItemService.Take(session, it, int.Parse(m.Groups[2].Value));
                role.Souls[index][1]++;
                Console.WriteLine("GameServer: session {0}: soul {1} up to level {2}", session.NetId, role.Souls[index][0], role.Souls[index][1]);
                SendResult(session, Proto.Misc.soul_levelup_result, true);
            }
            else
                return;
            SendSoul(session, index);
        }

        // 第 index 个战魂 (没有了: 不带 soul)
        static void SendSoul(Session session, int index)
        {
            IntPtr answer = Proto.Misc.Create();
            Proto.Misc.set_subid(answer, Proto.Misc.set_soul);
            IntPtr set = Proto.Misc.get_set_soul(answer);
            Proto.Misc.SetSoul.set_index(set, index);
            if (index < session.Role.Souls.Count)
                WriteSoul(Proto.Misc.SetSoul.get_soul(set), session.Role.Souls[index]);
            session.Send(ProtoID.Misc, answer);
            Proto.Misc.Free(answer);
        }

        // Soul.txt 一格 <list> 里的物品 {item_ref, item_count} (level: 只要这一级的)
        static List<int[]> Items(string xml, int level)
        {
            return System.Text.RegularExpressions.Regex.Matches(xml ?? "", "<item (?:level=\"(\\d+)\" )?item_ref=\"(\\d+)\" item_count=\"(\\d+)\"")
                .Where(m => level < 0 || m.Groups[1].Value == level.ToString()).Select(m => new[] { int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value) }).ToList();
        }

        static void Obtain(Session session, int refid)
        {
            Role role = session.Role;
            Dictionary<string, string> row = Server.ReadTable("res/resource/Soul.txt").FirstOrDefault(r => r["ID"] == refid.ToString());
            List<int[]> need = row == null ? new List<int[]>() : Items(row.GetValueOrDefault("ObtainNeed"), -1);
            int[] it = need.Count == 0 ? null : role.Bag.Find(x => x[1] == need[0][0] && x[2] >= need[0][1]);
            if (it == null || role.Souls.Count >= 7 || role.Souls.Exists(x => x[0] == refid))
            {
                Console.WriteLine("GameServer: session {0}: obtain soul {1} refused", session.NetId, refid);
                return;
            }
            ItemService.Take(session, it, need[0][1]);
            role.Souls.Add(new[] { refid, 1, -1 });
            SendSoul(session, role.Souls.Count - 1);
            Console.WriteLine("GameServer: session {0}: soul {1} {2} obtained for item {3} x{4}", session.NetId, refid, row["Name"], need[0][0], need[0][1]);
        }

        // 封灵: 本级的 SealProduce (前三样), 后面的战魂往前挪
        static void Seal(Session session, int index, Dictionary<string, string> row)
        {
            Role role = session.Role;
            int[] soul = role.Souls[index];
            if (SoulEquipService.Equips(soul).Any(e => e != null))
            {
                Console.WriteLine("GameServer: session {0}: seal soul {1} refused: it wears equipment", session.NetId, row["Name"]);
                return;
            }
            role.Souls.RemoveAt(index);
            foreach (int[] it in Items(row.GetValueOrDefault("SealProduce"), soul[1]).Take(3))
                ItemService.GiveItem(session, it[0], it[1]);
            for (int i = index; i <= role.Souls.Count; i++)
                SendSoul(session, i);
            Console.WriteLine("GameServer: session {0}: soul {1} {2} sealed", session.NetId, soul[0], row["Name"]);
        }

        // 角色的魂体 ping 数; 重新登录后, 旧连接上还没数完的 ping 接着在新连接上数 (新连接的 ping 从 0 数起)
        static int[] TurnOf(Session session)
        {
            int[] turn;
            if (!turn_.TryGetValue(session.Role, out turn))
                return null;
            Session old = turnSession_[session.Role];
            if (old != session)
            {
                for (int i = 0; i < turn.Length; i++)
                    turn[i] += session.Pings - old.Pings;
                turnSession_[session.Role] = session;
            }
            return turn;
        }

        // 魂体: 主战魂的外观和 STATE_SOUL, turn_time 秒后回来; CD 从变身起算
        static void Turn(Session session, Dictionary<string, string> row)
        {
            Role role = session.Role;
            int cd = int.Parse(row["CD"]), seconds = int.Parse(row["turn_time"]);
            if ((role.State & STATE_SOUL) != 0 || TurnOf(session) != null && session.Pings < turn_[role][1])
            {
                Console.WriteLine("GameServer: session {0}: soul turn refused: cool-down (ping {1})", session.NetId, session.Pings);
                return;
            }
            turn_[role] = new[] { session.Pings + 1 + (seconds + PING_SECONDS - 1) / PING_SECONDS, session.Pings + cd / 1000 / PING_SECONDS };
            turnSession_[role] = session;
            role.State |= STATE_SOUL;
            ItemService.SendProps(session, PROP_APPRID, int.Parse(row["ApprId"]), PROP_STATE, role.State);
            IntPtr misc = Proto.Misc.Create();
            Proto.Misc.set_subid(misc, Proto.Misc.set_cd);
            Proto.Misc.SetCD.set_type(Proto.Misc.get_set_cd(misc), CD_TYPE_SOUL);
            Proto.Misc.SetCD.set_cd(Proto.Misc.get_set_cd(misc), cd);
            session.Send(ProtoID.Misc, misc);
            Proto.Misc.Free(misc);
            Console.WriteLine("GameServer: session {0}: role {1} turns into soul {2} for {3} s, cool-down {4} ms", session.NetId, role.Sn, row["Name"], seconds, cd);
        }

        // 升级、修炼、进化的结果 (客户端的提示: 升级成功, 修炼失败 ...)
        static void SendResult(Session session, int subid, bool ok)
        {
            IntPtr answer = Proto.Misc.Create();
            Proto.Misc.set_subid(answer, subid);
            if (subid == Proto.Misc.soul_levelup_result)
                Proto.Misc.SoulLevelupResult.set_result(Proto.Misc.get_soul_levelup_result(answer), ok);
            else if (subid == Proto.Misc.soul_practice_result)
                Proto.Misc.SoulPracticeResult.set_result(Proto.Misc.get_soul_practice_result(answer), ok);
            else
                Proto.Misc.SoulEvolutionResult.set_result(Proto.Misc.get_soul_evolution_result(answer), ok);
            session.Send(ProtoID.Misc, answer);
            Proto.Misc.Free(answer);
        }

        // MiscService 不必再说没人回答的请求
        public static bool Answers(IntPtr msg)
        {
            return Proto.Misc.has_deploy_soul(msg) || Proto.Misc.has_soul_operation(msg) || Proto.Misc.has_spirit_deploy(msg);
        }
    }
}
