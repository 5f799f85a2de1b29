// Stand-in for the game server: the role's souls. They go out in the role's DBPlayer (soul array, the open soul deploy
// positions, the soul functions opened: FuncOpenDefine 104-106). Deploying a soul into an open position (Misc
// deploy_soul) binds it there (set_soul); infusing a position (spirit_deploy) spends SoulDeploy.txt's CostMoney for its
// AddSpirit, a position whose spirit reaches NextLevelSpirit goes up a level (set_deploy); a soul's level-up
// (soul_operation Upgrade) needs a role level above the soul's and takes Soul.txt's LevelUpConsume items of its level.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
    class SoulService
    {
        static readonly int[] SoulFuncs = { 104, 105, 106 };     // 战魂、战魂培养、战魂炼阵 (客户端 FuncOpenDefine)

        const int PROP_MONEY = 5;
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

        // 新角色开着战魂功能 (引导标记, 同 MiniGameService.OpenFunctions)
        internal static void OpenFunctions(Role role)
        {
            foreach (int f in SoulFuncs)
            {
                while (role.GuideFlags.Count <= f / 32)
                    role.GuideFlags.Add(0);
                role.GuideFlags[f / 32] |= 1 << (f % 32);
            }
        }

        void OnMisc(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null)
                return;
            int index;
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
                if (Proto.Misc.SoulOperation.get_action(op) != Proto.Misc.SoulOperation.Action.Upgrade || index < 0 || index >= role.Souls.Count)
                    return;
                if (role.Souls[index][1] >= role.Level)
                {
                    Console.WriteLine("GameServer: session {0}: soul {1} level-up: role level {2} reached", session.NetId, role.Souls[index][0], role.Level);
                    return;
                }
                // 本级的消耗 (Soul.txt LevelUpConsume, 客户端 Soul.LevelUpCost)
                Dictionary<string, string> row = Server.ReadTable("res/resource/Soul.txt").First(r => r["ID"] == role.Souls[index][0].ToString());
                System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(row.GetValueOrDefault("LevelUpConsume", ""),
                    "level=\"" + role.Souls[index][1] + "\" item_ref=\"(\\d+)\" item_count=\"(\\d+)\"");
                int[] it = m.Success ? role.Bag.Find(x => x[1] == int.Parse(m.Groups[1].Value) && x[2] >= int.Parse(m.Groups[2].Value)) : null;
                if (m.Success && it == null)
                {
                    Console.WriteLine("GameServer: session {0}: soul {1} level-up: not enough items", session.NetId, role.Souls[index][0]);
                    return;
                }
                if (it != null)
                    ItemService.Take(session, it, int.Parse(m.Groups[2].Value));
                role.Souls[index][1]++;
                Console.WriteLine("GameServer: session {0}: soul {1} up to level {2}", session.NetId, role.Souls[index][0], role.Souls[index][1]);
            }
            else
                return;
            IntPtr answer = Proto.Misc.Create();
            Proto.Misc.set_subid(answer, Proto.Misc.set_soul);
            IntPtr set = Proto.Misc.get_set_soul(answer);
            Proto.Misc.SetSoul.set_index(set, index);
            WriteSoul(Proto.Misc.SetSoul.get_soul(set), role.Souls[index]);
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
