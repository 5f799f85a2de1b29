// Stand-in for the game server: the libproto entry points the server needs to WRITE fields that the game's
// bindings (src/) only read. Same messages and field names as the game's bindings, so libproto numbers them alike.
using System;
using System.Runtime.InteropServices;

namespace GameServer
{
    static class ServerProto
    {
        public static class DBPlayerList
        {
            [DllImport("libproto", EntryPoint = "Proto_DBPlayerList_add_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void add_sn(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_DBPlayerList_add_name", CallingConvention = CallingConvention.Cdecl)]
            public static extern void add_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            [DllImport("libproto", EntryPoint = "Proto_DBPlayerList_add_savetime", CallingConvention = CallingConvention.Cdecl)]
            public static extern void add_savetime(IntPtr obj, uint val);
            [DllImport("libproto", EntryPoint = "Proto_DBPlayerList_add_active", CallingConvention = CallingConvention.Cdecl)]
            public static extern void add_active(IntPtr obj, int val);
        }

        public static class PlayerBase
        {
            [DllImport("libproto", EntryPoint = "Proto_PlayerBase_set_occupation", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_occupation(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerBase_set_level", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_level(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerBase_set_camp", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_camp(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerBase_set_hp", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_hp(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerBase_set_exp", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_exp(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerBase_set_money", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_money(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerBase_set_bag_size", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_bag_size(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerBase_set_x", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_x(IntPtr obj, float val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerBase_set_y", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_y(IntPtr obj, float val);
        }

        public static class RoleAppear
        {
            [DllImport("libproto", EntryPoint = "Proto_RoleAppear_set_camp", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_camp(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_RoleAppear_set_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_type(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_RoleAppear_set_refid", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_refid(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_RoleAppear_set_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_sn(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_RoleAppear_set_name", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            [DllImport("libproto", EntryPoint = "Proto_RoleAppear_set_apprid", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_apprid(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_RoleAppear_set_level", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_level(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_RoleAppear_set_maxhp", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_maxhp(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_RoleAppear_set_hp", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_hp(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_RoleAppear_set_speed", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_speed(IntPtr obj, float val);
            [DllImport("libproto", EntryPoint = "Proto_RoleAppear_set_x", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_x(IntPtr obj, float val);
            [DllImport("libproto", EntryPoint = "Proto_RoleAppear_set_y", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_y(IntPtr obj, float val);
        }

        public static class DBPlayer
        {
            [DllImport("libproto", EntryPoint = "Proto_DBPlayer_set_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_sn(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_DBPlayer_set_name", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            [DllImport("libproto", EntryPoint = "Proto_DBPlayer_set_account", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_account(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            [DllImport("libproto", EntryPoint = "Proto_DBPlayer_set_apprid", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_apprid(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_DBPlayer_set_create_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_create_time(IntPtr obj, uint val);
        }

        public static class ExtData
        {
            [DllImport("libproto", EntryPoint = "Proto_ExtData_add_shortcut", CallingConvention = CallingConvention.Cdecl)]
            public static extern void add_shortcut(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_ExtData_add_guide_flag", CallingConvention = CallingConvention.Cdecl)]
            public static extern void add_guide_flag(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_ExtData_add_enter_count", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr add_enter_count(IntPtr obj);
        }
        public static class QuestData
        {
            [DllImport("libproto", EntryPoint = "Proto_QuestData_add_complete_questid", CallingConvention = CallingConvention.Cdecl)]
            public static extern void add_complete_questid(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_QuestData_add_quest_repeat_count", CallingConvention = CallingConvention.Cdecl)]
            public static extern void add_quest_repeat_count(IntPtr obj, int val);
        }
        public static class ArenaRankInfo
        {
            [DllImport("libproto", EntryPoint = "Proto_OfflineArena_RankInfo_set_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_sn(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_OfflineArena_RankInfo_set_rank", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_rank(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_OfflineArena_RankInfo_set_name", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            [DllImport("libproto", EntryPoint = "Proto_OfflineArena_RankInfo_set_level", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_level(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_OfflineArena_RankInfo_set_occupation", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_occupation(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_OfflineArena_RankInfo_set_fight_value", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_fight_value(IntPtr obj, int val);
        }
    }
}
