// Stand-in for the game server: the role's souls. They go out in the role's DBPlayer (soul array, the open soul deploy
// positions; the soul functions 104-106 open at a quest's hand-in: GuideService). Deploying a soul into an open position (Misc
// deploy_soul) binds it there (set_soul); infusing a position (spirit_deploy) spends SoulDeploy.txt's CostMoney for its
// AddSpirit, a position whose spirit reaches NextLevelSpirit goes up a level (set_deploy); a soul's level-up
// (soul_operation Upgrade) needs a role level above the soul's and takes Soul.txt's LevelUpConsume items of its level
// (answered with soul_levelup_result; refused: GameMessage, at a level without a LevelUpConsume row the client's
// SOUL_MAXIMUM text); practice and evolution need 9-star souls, which Soul.txt has none of: soul_practice_result /
// soul_evolution_result false.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
    class SoulService
    {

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
                Proto.Misc.SoulOperation.Action action = Proto.Misc.SoulOperation.get_action(op);
                if (index < 0 || index >= role.Souls.Count)
                    return;
                Dictionary<string, string> row = Server.ReadTable("res/resource/Soul.txt").First(r => r["ID"] == role.Souls[index][0].ToString());
                if (action == Proto.Misc.SoulOperation.Action.Practice || action == Proto.Misc.SoulOperation.Action.Evolution)
                {
                    // 修炼要 9 星战魂, 进化要 9 星修炼满的 (StrDef SOULSTAR_IS_NINE, SOULSTAR_IS_NINE_MAX); Soul.txt 的战魂都不到 9 星: 回失败
                    Console.WriteLine("GameServer: session {0}: soul {1} {2} refused: star {3} (9 needed)", session.NetId, role.Souls[index][0], action, row["Star"]);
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
            IntPtr answer = Proto.Misc.Create();
            Proto.Misc.set_subid(answer, Proto.Misc.set_soul);
            IntPtr set = Proto.Misc.get_set_soul(answer);
            Proto.Misc.SetSoul.set_index(set, index);
            WriteSoul(Proto.Misc.SetSoul.get_soul(set), role.Souls[index]);
            session.Send(ProtoID.Misc, answer);
            Proto.Misc.Free(answer);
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
