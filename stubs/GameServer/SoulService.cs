// Stand-in for the game server: the role's souls. They go out in the role's DBPlayer (soul array, the open soul deploy
// positions, the soul functions opened: FuncOpenDefine 104-106). Deploying a soul into an open position (Misc
// deploy_soul) binds it there (set_soul); a soul's level-up (soul_operation Upgrade) needs a role level above the soul's.
using System;
using System.Runtime.InteropServices;

namespace GameServer
{
    class SoulService
    {
        static readonly int[] SoulFuncs = { 104, 105, 106 };     // 战魂、战魂培养、战魂炼阵 (客户端 FuncOpenDefine)

        public SoulService(Server server)
        {
            server.Register(ProtoID.Misc, OnMisc);
        }

        static void WriteSoul(IntPtr soul, int[] s)
        {
            Proto.Soul.set_refid(soul, s[0]);
            Proto.Soul.set_level(soul, s[1]);
            Proto.Soul.set_bind_deploy(soul, s[2]);
            Proto.Soul.set_practice_level(soul, 1);                 // 修炼从 1 级起
        }

        // 主角数据里的战魂、开了的炼阵位置, 战魂功能的引导位 (ExtData guide_flag: 每个 int 4 字节, 每字节 8 位)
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
            foreach (int pos in role.Deploys)
            {
                IntPtr d = Proto.DeployArray.add_deploys(deploys);
                Proto.Deploy.set_pos(d, pos);
                Proto.Deploy.set_level(d, 1);
            }
            int[] flags = new int[SoulFuncs[SoulFuncs.Length - 1] / 32 + 1];
            foreach (int f in SoulFuncs)
                flags[f / 32] |= 1 << (f % 32);
            foreach (int v in flags)
                Native.add_guide_flag(ext, v);
        }

        void OnMisc(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null)
                return;
            int index;
            if (Proto.Misc.has_deploy_soul(msg))
            {
                IntPtr d = Proto.Misc.get_deploy_soul(msg);
                int pos = Proto.Misc.SetDeploy.get_pos(d);
                index = Proto.Misc.SetDeploy.get_bind_soul(d);
                if (!role.Deploys.Contains(pos) || index < 0 || index >= role.Souls.Count)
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
            return Proto.Misc.has_deploy_soul(msg) || Proto.Misc.has_soul_operation(msg);
        }

        static class Native
        {
            [DllImport("libproto", EntryPoint = "Proto_ExtData_add_guide_flag", CallingConvention = CallingConvention.Cdecl)]
            public static extern void add_guide_flag(IntPtr obj, int val);
        }
    }
}
