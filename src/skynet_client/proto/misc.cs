/*
 * Thin P/Invoke bindings that let managed code build, read, parse and serialize several message
 * types held in native memory by the libproto library. Each nested class holds no state of its
 * own: Create hands back an IntPtr handle, and every other static member takes that handle as obj
 * and forwards it to a native export named in its EntryPoint. Scalar fields come as set_/get_
 * pairs plus a has_ presence check, and repeated fields come as a size, an add and an indexed get.
 * Fields whose native form is an int flag are turned into bool by small managed wrappers, and the
 * one string getter copies native UTF-8 bytes into a managed string.
 */
using System.Runtime.InteropServices;

public partial class Proto
{
    public partial class Misc
    {
        /// <summary>
        /// Binding for a message with a single int field, level, which has a presence check.
        /// </summary>
        public class LevelGiftBag
        {
            /// <summary>
            /// Returns an opaque native handle. The managed class keeps no reference to it, so the
            /// caller holds the handle and passes it as obj to each other member of this class. The
            /// C# method name can be changed freely, but the EntryPoint string must match the
            /// exported symbol exactly. The Cdecl convention must match how the native function was
            /// compiled, or the stack is left unbalanced after the call.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_Misc_LevelGiftBag", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            /// <summary>
            /// Takes the handle from Create. Nothing on the managed side tracks whether this has
            /// already been called for a given handle.
            /// </summary>
            [DllImport("libproto", EntryPoint = "free_Proto_Misc_LevelGiftBag", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            /// <summary>
            /// Works on an existing handle in place and returns nothing, so the same handle is
            /// passed again after the call.
            /// </summary>
            [DllImport("libproto", EntryPoint = "clear_Proto_Misc_LevelGiftBag", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            /// <summary>
            /// Takes two handles of this same message type in the order obj, from.
            /// </summary>
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_LevelGiftBag", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
            /// <summary>
            /// buf is a raw unmanaged pointer and size is a byte count, so a managed byte[] has to
            /// be pinned (for example with GCHandle or fixed) or copied into unmanaged memory
            /// before the call. The int result is returned as is and is not interpreted anywhere in
            /// this class.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Misc_LevelGiftBag_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
            /// <summary>
            /// Same pointer and size contract as Parse: buf must point to at least size writable
            /// bytes of unmanaged memory. The int result is passed straight back to the caller.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Misc_LevelGiftBag_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
            /// <summary>
            /// Kept private because the native export returns an int. The public has_level below
            /// converts it to bool.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Misc_LevelGiftBag_has_level", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_level(System.IntPtr obj);
            /// <summary>
            /// int here is a 32-bit signed value, so level ranges from -2147483648 to 2147483647 on
            /// the managed side.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Misc_LevelGiftBag_set_level", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_level(System.IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Misc_LevelGiftBag_get_level", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_level(System.IntPtr obj);

            /// <summary>
            /// Only a native result of exactly 1 counts as present. For example, 1 gives true,
            /// while 0, 2 or -1 all give false.
            /// </summary>
            public static bool has_level(System.IntPtr obj) { return _has_level(obj) == 1; }
        }

        /// <summary>
        /// Binding for a message with an int days field and a rewarded flag. The flag is carried as
        /// an int across the native boundary and as a bool in C#.
        /// </summary>
        public class MonthSignResult
        {
            [DllImport("libproto", EntryPoint = "create_Proto_Misc_MonthSignResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_Misc_MonthSignResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_Misc_MonthSignResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_MonthSignResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
            [DllImport("libproto", EntryPoint = "Proto_Misc_MonthSignResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Misc_MonthSignResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Misc_MonthSignResult_has_days", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_days(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_MonthSignResult_set_days", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_days(System.IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Misc_MonthSignResult_get_days", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_days(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_MonthSignResult_has_rewarded", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_rewarded(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_MonthSignResult_set_rewarded", CallingConvention = CallingConvention.Cdecl)]
            private static extern void _set_rewarded(System.IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Misc_MonthSignResult_get_rewarded", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _get_rewarded(System.IntPtr obj);

            /// <summary>
            /// True only when the native call returns exactly 1.
            /// </summary>
            public static bool has_days(System.IntPtr obj) { return _has_days(obj) == 1; }
            public static bool has_rewarded(System.IntPtr obj) { return _has_rewarded(obj) == 1; }
            /// <summary>
            /// Maps true to 1 and false to 0, so the native side only ever receives those two
            /// values from this path.
            /// </summary>
            public static void set_rewarded(System.IntPtr obj, bool val) { _set_rewarded(obj, val ? 1 : 0); }
            /// <summary>
            /// Any native value other than 1 reads as false. For example, 1 gives true, while 0 and
            /// 5 both give false. A value stored natively as 5 therefore does not round-trip
            /// through get_rewarded and set_rewarded unchanged.
            /// </summary>
            public static bool get_rewarded(System.IntPtr obj) { return _get_rewarded(obj) == 1; }
        }

        /// <summary>
        /// Binding for a message with four int fields: sn, tool_index, item_index and quest_index.
        /// Each field has its own presence check, so one can be set while the others stay absent.
        /// </summary>
        public class OpenMapBox
        {
            [DllImport("libproto", EntryPoint = "create_Proto_Misc_OpenMapBox", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_Misc_OpenMapBox", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_Misc_OpenMapBox", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_OpenMapBox", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
            [DllImport("libproto", EntryPoint = "Proto_Misc_OpenMapBox_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Misc_OpenMapBox_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
            /// <summary>
            /// Private raw presence check for sn. It is wrapped by has_sn.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Misc_OpenMapBox_has_sn", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_sn(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_OpenMapBox_set_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_sn(System.IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Misc_OpenMapBox_get_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_sn(System.IntPtr obj);
            /// <summary>
            /// Private raw presence check for tool_index. It is wrapped by has_tool_index.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Misc_OpenMapBox_has_tool_index", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_tool_index(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_OpenMapBox_set_tool_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_tool_index(System.IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Misc_OpenMapBox_get_tool_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_tool_index(System.IntPtr obj);
            /// <summary>
            /// Private raw presence check for item_index. It is wrapped by has_item_index.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Misc_OpenMapBox_has_item_index", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_item_index(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_OpenMapBox_set_item_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_item_index(System.IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Misc_OpenMapBox_get_item_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_item_index(System.IntPtr obj);
            /// <summary>
            /// Private raw presence check for quest_index. It is wrapped by has_quest_index.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Misc_OpenMapBox_has_quest_index", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_quest_index(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_OpenMapBox_set_quest_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_quest_index(System.IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Misc_OpenMapBox_get_quest_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_quest_index(System.IntPtr obj);

            /// <summary>
            /// Each of these four wrappers calls only its own field's native check. For example,
            /// setting only sn can make has_sn true while the other three stay false.
            /// </summary>
            public static bool has_sn(System.IntPtr obj) { return _has_sn(obj) == 1; }
            public static bool has_tool_index(System.IntPtr obj) { return _has_tool_index(obj) == 1; }
            public static bool has_item_index(System.IntPtr obj) { return _has_item_index(obj) == 1; }
            public static bool has_quest_index(System.IntPtr obj) { return _has_quest_index(obj) == 1; }
        }

        /// <summary>
        /// Binding for a message carrying one unsigned server_time field.
        /// </summary>
        public class Ping
        {
            [DllImport("libproto", EntryPoint = "create_Proto_Misc_Ping", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_Misc_Ping", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_Misc_Ping", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_Ping", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
            [DllImport("libproto", EntryPoint = "Proto_Misc_Ping_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Misc_Ping_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Misc_Ping_has_server_time", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_server_time(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_Ping_set_server_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_server_time(System.IntPtr obj, uint val);
            [DllImport("libproto", EntryPoint = "Proto_Misc_Ping_get_server_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern uint get_server_time(System.IntPtr obj);

            /// <summary>
            /// True only for a native result of exactly 1.
            /// </summary>
            public static bool has_server_time(System.IntPtr obj) { return _has_server_time(obj) == 1; }
        }

        /// <summary>
        /// Binding for a message with an enum type field and an int count field, each with its own
        /// presence check.
        /// </summary>
        public class QueryRankInfo
        {
            [DllImport("libproto", EntryPoint = "create_Proto_Misc_QueryRankInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_Misc_QueryRankInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_Misc_QueryRankInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_QueryRankInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfo_has_type", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_type(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfo_set_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_type(System.IntPtr obj, Proto.RankInfo.Type val);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfo_get_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern Proto.RankInfo.Type get_type(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfo_has_count", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_count(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfo_set_count", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_count(System.IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfo_get_count", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_count(System.IntPtr obj);

            /// <summary>
            /// Same exactly-1 rule as every other has_ wrapper in this file.
            /// </summary>
            public static bool has_type(System.IntPtr obj) { return _has_type(obj) == 1; }
            public static bool has_count(System.IntPtr obj) { return _has_count(obj) == 1; }
        }

        /// <summary>
        /// Binding for a message with an enum type field and two repeated fields, rank_info and
        /// group_rank. Their elements are reached through IntPtr handles rather than managed
        /// objects.
        /// </summary>
        public class QueryRankInfoResult
        {
            [DllImport("libproto", EntryPoint = "create_Proto_Misc_QueryRankInfoResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_Misc_QueryRankInfoResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_Misc_QueryRankInfoResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_QueryRankInfoResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfoResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfoResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfoResult_has_type", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_type(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfoResult_set_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_type(System.IntPtr obj, Proto.RankInfo.Type val);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfoResult_get_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern Proto.RankInfo.Type get_type(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfoResult_size_rank_info", CallingConvention = CallingConvention.Cdecl)]
            public static extern int rank_info_size(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfoResult_add_rank_info", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr add_rank_info(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfoResult_get_rank_info", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr get_rank_info(System.IntPtr obj, int index);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfoResult_size_group_rank", CallingConvention = CallingConvention.Cdecl)]
            public static extern int group_rank_size(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfoResult_add_group_rank", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr add_group_rank(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_QueryRankInfoResult_get_group_rank", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr get_group_rank(System.IntPtr obj, int index);

            /// <summary>
            /// Presence of type only. The repeated fields have no has_ check and are inspected
            /// through their size calls instead.
            /// </summary>
            public static bool has_type(System.IntPtr obj) { return _has_type(obj) == 1; }
        }

        /// <summary>
        /// Binding for a message with an enum type field and a repeated rank_list field, plus the
        /// nested RankDigest element message.
        /// </summary>
        public class RankDigestList
        {
            [DllImport("libproto", EntryPoint = "create_Proto_Misc_RankDigestList", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_Misc_RankDigestList", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_Misc_RankDigestList", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_RankDigestList", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
            [DllImport("libproto", EntryPoint = "Proto_Misc_RankDigestList_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Misc_RankDigestList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Misc_RankDigestList_has_type", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_type(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_RankDigestList_set_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_type(System.IntPtr obj, Proto.RankInfo.Type val);
            [DllImport("libproto", EntryPoint = "Proto_Misc_RankDigestList_get_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern Proto.RankInfo.Type get_type(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_RankDigestList_size_rank_list", CallingConvention = CallingConvention.Cdecl)]
            public static extern int rank_list_size(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_RankDigestList_add_rank_list", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr add_rank_list(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Misc_RankDigestList_get_rank_list", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr get_rank_list(System.IntPtr obj, int index);

            /// <summary>
            /// Only type has a presence check in this class.
            /// </summary>
            public static bool has_type(System.IntPtr obj) { return _has_type(obj) == 1; }

            /// <summary>
            /// Binding for one rank_list entry, with an int sn and a string name. Its export names
            /// add the RankDigestList_RankDigest prefix to the usual pattern.
            /// </summary>
            public class RankDigest
            {
                [DllImport("libproto", EntryPoint = "create_Proto_Misc_RankDigestList_RankDigest", CallingConvention = CallingConvention.Cdecl)]
                public static extern System.IntPtr Create();
                [DllImport("libproto", EntryPoint = "free_Proto_Misc_RankDigestList_RankDigest", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Free(System.IntPtr obj);
                [DllImport("libproto", EntryPoint = "clear_Proto_Misc_RankDigestList_RankDigest", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Clear(System.IntPtr obj);
                [DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_RankDigestList_RankDigest", CallingConvention = CallingConvention.Cdecl)]
                public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
                [DllImport("libproto", EntryPoint = "Proto_Misc_RankDigestList_RankDigest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
                [DllImport("libproto", EntryPoint = "Proto_Misc_RankDigestList_RankDigest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
                [DllImport("libproto", EntryPoint = "Proto_Misc_RankDigestList_RankDigest_has_sn", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_sn(System.IntPtr obj);
                [DllImport("libproto", EntryPoint = "Proto_Misc_RankDigestList_RankDigest_set_sn", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_sn(System.IntPtr obj, int val);
                [DllImport("libproto", EntryPoint = "Proto_Misc_RankDigestList_RankDigest_get_sn", CallingConvention = CallingConvention.Cdecl)]
                public static extern int get_sn(System.IntPtr obj);
                [DllImport("libproto", EntryPoint = "Proto_Misc_RankDigestList_RankDigest_has_name", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_name(System.IntPtr obj);
                [DllImport("libproto", EntryPoint = "Proto_Misc_RankDigestList_RankDigest_set_name", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_name(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
                [DllImport("libproto", EntryPoint = "Proto_Misc_RankDigestList_RankDigest_get_name", CallingConvention = CallingConvention.Cdecl)]
                private static extern System.IntPtr _get_name(System.IntPtr obj, ref int len);

                public static bool has_sn(System.IntPtr obj) { return _has_sn(obj) == 1; }
                /// <summary>
                /// True only for a native result of exactly 1.
                /// </summary>
                public static bool has_name(System.IntPtr obj) { return _has_name(obj) == 1; }
                /// <summary>
                /// Builds the name by copying len bytes out of native memory, then decoding them as
                /// UTF-8.
                /// </summary>
                public static string get_name(System.IntPtr obj) {
                    // Starts at 0 and is overwritten by the native call through ref, so buf is
                    // sized by the value the native side reports.
                    int len = 0;
                    System.IntPtr ptr = _get_name(obj, ref len);
                    // A len of 0 gives an empty array and, after decoding, an empty string. A
                    // negative len makes this allocation throw OverflowException.
                    byte[] buf = new byte[len];
                    // Copies exactly len bytes from ptr into the managed array. The result then no
                    // longer depends on the native memory staying valid after get_name returns.
                    Marshal.Copy(ptr, buf, 0, len);
                    // Decodes the bytes as UTF-8. Encoding.UTF8 replaces invalid byte sequences
                    // with U+FFFD rather than throwing, so a malformed name still returns a
                    // string. For example, bytes 0x41 0x42 give "AB".
                    return System.Text.Encoding.UTF8.GetString(buf);
                }
            }
        }
    }
}
