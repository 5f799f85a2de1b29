// Stand-in for the game server: inspecting another role (Misc query_player_info by sn). The answer (Misc player_info)
// carries what the server keeps of that role: name, level, occupation, camp, hp, worn title, guild and achievements.
using System;
using System.Runtime.InteropServices;

namespace GameServer
{
    /// <summary>
    /// Answers a Misc inspect request by finding the online role whose Sn matches the requested sn
    /// and sending back a Misc player_info filled from that role, then freeing the message. A Misc
    /// message without query_player_info is ignored, and an unknown sn is only logged, with no
    /// reply. Max hp is always the constant BASE_HP, whatever the role's hp. Answers lets another
    /// Misc handler tell which requests get a reply here.
    /// </summary>
    class QueryService
    {
        const int BASE_HP = 100;
        readonly Server server_;

        public QueryService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.Misc, OnMisc);
        }

        void OnMisc(Session session, IntPtr msg)
        {
            if (!Proto.Misc.has_query_player_info(msg))
                return;
            int sn = Proto.SN.get_sn(Proto.Misc.get_query_player_info(msg));
            Role role = OnlineRoles.Find(server_, r => r.Sn == sn);
            if (role == null)
            {
                Console.WriteLine("GameServer: session {0}: inspect {1}: no such role", session.NetId, sn);
                return;
            }
            IntPtr answer = Proto.Misc.Create();
            Proto.Misc.set_subid(answer, Proto.Misc.player_info);
            IntPtr info = Proto.Misc.get_player_info(answer);
            Native.set_sn(info, role.Sn);
            Native.set_name(info, role.Name);
            Native.set_level(info, role.Level);
            Native.set_occupation(info, role.Occupation);
            Native.set_camp(info, role.Camp);
            Native.set_hp(info, role.Hp);
            Native.set_maxhp(info, BASE_HP);
            Native.set_title(info, role.Title);
            Native.set_group_name(info, role.Group);        // 没有帮会时是空的 (客户端的 QueryPlayer 只在有这一项时换掉上一个人的帮会)
            IntPtr achieve = Proto.PlayerInfo.get_achieve_data(info);
            Proto.AchieveData.set_achievepoint(achieve, role.AchievePoint);
            IntPtr flags = Proto.AchieveData.get_info(achieve);
            foreach (int bits in role.AchieveFlags)
                Proto.IntArray.add_value(flags, bits);
            session.Send(ProtoID.Misc, answer);
            Proto.Misc.Free(answer);
            Console.WriteLine("GameServer: session {0}: inspect role {1} {2}: level {3}", session.NetId, role.Sn, role.Name, role.Level);
        }

        // MiscService 不必再说没人回答的请求
        public static bool Answers(IntPtr msg)
        {
            return Proto.Misc.has_query_player_info(msg);
        }

        static class Native
        {
            [DllImport("libproto", EntryPoint = "Proto_PlayerInfo_set_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_sn(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerInfo_set_name", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            [DllImport("libproto", EntryPoint = "Proto_PlayerInfo_set_level", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_level(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerInfo_set_occupation", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_occupation(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerInfo_set_camp", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_camp(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerInfo_set_hp", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_hp(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerInfo_set_maxhp", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_maxhp(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerInfo_set_title", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_title(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerInfo_set_group_name", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_group_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        }
    }
}
