/*
 * Exposes native message objects from the libproto library to C# as static methods that take raw
 * IntPtr handles, so no managed object holds any message state. A caller gets a handle from
 * Create, reads and writes fields through the has_/set_/get_ methods, moves bytes in and out with
 * Parse and Serialize, and releases the handle with Free. Each method is a DllImport bound by an
 * explicit EntryPoint string, with the Cdecl calling convention. Some imports are private and sit
 * behind small public wrappers that turn int results into bool or read string bytes out of native
 * memory.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

public partial class Proto
{
    /// <summary>
    /// Wraps the native Name message, which has one string field. Every method takes the handle as
    /// its first argument.
    /// </summary>
    public class Name
    {
        /// <summary>
        /// Create hands back a native handle that the garbage collector does not track. The caller
        /// must pass it to Free once, and must not use it after that.
        /// </summary>
        [DllImport("libproto", EntryPoint="create_Proto_Name", CallingConvention=CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        /// <summary>
        /// Free releases the handle from Create. Calling it twice on the same handle, or using the
        /// handle afterwards, leaves the managed side holding a pointer that is no longer valid.
        /// </summary>
        [DllImport("libproto", EntryPoint="free_Proto_Name", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
        [DllImport("libproto", EntryPoint="clear_Proto_Name", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
        /// <summary>
        /// CopyFrom gets two handles: obj is the target and from is the source. The argument order
        /// matters, because swapping them copies the other way.
        /// </summary>
        [DllImport("libproto", EntryPoint="copyfrom_Proto_Name", CallingConvention=CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
        /// <summary>
        /// Parse and Serialize pass their int result straight through from the native side. buf
        /// must point to at least size bytes of memory that stays valid and unmoved for the whole
        /// call, such as pinned or unmanaged memory.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_Name_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint="Proto_Name_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint="Proto_Name_has_name", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_name(IntPtr obj);
        /// <summary>
        /// Only a native result of exactly 1 counts as present. Zero, negative values and any other
        /// number, such as 2, give false.
        /// </summary>
        public static bool has_name(IntPtr obj) { return (_has_name(obj)==1)?true:false; }
        [DllImport("libproto", EntryPoint="Proto_Name_set_name", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("libproto", EntryPoint="Proto_Name_get_name", CallingConvention=CallingConvention.Cdecl)]
        private static extern IntPtr _get_name(IntPtr obj, ref int len);
        /// <summary>
        /// Reads the string in two steps. The native call returns a pointer and writes the byte
        /// count into len. That many bytes are then copied into a managed array and decoded as
        /// UTF-8. For example, a len of 3 holding one three-byte UTF-8 sequence gives a
        /// one-character string.
        /// </summary>
        public static string get_name(IntPtr obj)
        {
            // len starts at 0 and is overwritten through the ref parameter. The pointer is read
            // only for the number of bytes the native side reports.
            int len=0;
            IntPtr p = _get_name(obj, ref len);
            // A len of 0 gives an empty array and an empty string. A negative len makes the array
            // allocation throw before any memory is read.
            byte[] buffer = new byte[len];
            // The bytes are copied into managed memory before the method returns. The returned
            // string therefore does not depend on the native pointer staying valid afterwards.
            Marshal.Copy(p, buffer, 0, len);
            return Encoding.UTF8.GetString(buffer);
        }
    }
    /// <summary>
    /// Wraps the native Notice message, which has one string field. It follows the same handle
    /// lifecycle and the same string marshalling as Name.
    /// </summary>
    public class Notice
    {
        [DllImport("libproto", EntryPoint="create_Proto_Notice", CallingConvention=CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint="free_Proto_Notice", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
        [DllImport("libproto", EntryPoint="clear_Proto_Notice", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint="copyfrom_Proto_Notice", CallingConvention=CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
        [DllImport("libproto", EntryPoint="Proto_Notice_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint="Proto_Notice_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint="Proto_Notice_has_notice", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_notice(IntPtr obj);
        /// <summary>
        /// Present only when the native side returns exactly 1. Any other value gives false.
        /// </summary>
        public static bool has_notice(IntPtr obj) { return (_has_notice(obj)==1)?true:false; }
        [DllImport("libproto", EntryPoint="Proto_Notice_set_notice", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_notice(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("libproto", EntryPoint="Proto_Notice_get_notice", CallingConvention=CallingConvention.Cdecl)]
        private static extern IntPtr _get_notice(IntPtr obj, ref int len);
        /// <summary>
        /// Uses the same length-then-copy sequence as Name.get_name. The native call reports the
        /// byte count through len, and that many bytes are decoded as UTF-8.
        /// </summary>
        public static string get_notice(IntPtr obj)
        {
            int len=0;
            IntPtr p = _get_notice(obj, ref len);
            byte[] buffer = new byte[len];
            Marshal.Copy(p, buffer, 0, len);
            return Encoding.UTF8.GetString(buffer);
        }
    }
    /// <summary>
    /// Wraps the native OfficialPosition message: one string field plus several numeric fields.
    /// Each field has a has_ check, a setter and a getter, all keyed by the same handle.
    /// </summary>
    public class OfficialPosition
    {
        [DllImport("libproto", EntryPoint="create_Proto_OfficialPosition", CallingConvention=CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint="free_Proto_OfficialPosition", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
        [DllImport("libproto", EntryPoint="clear_Proto_OfficialPosition", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint="copyfrom_Proto_OfficialPosition", CallingConvention=CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_has_name", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_name(IntPtr obj);
        /// <summary>
        /// has_name turns the native int into bool by testing for exactly 1.
        /// </summary>
        public static bool has_name(IntPtr obj) { return (_has_name(obj)==1)?true:false; }
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_set_name", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_get_name", CallingConvention=CallingConvention.Cdecl)]
        private static extern IntPtr _get_name(IntPtr obj, ref int len);
        /// <summary>
        /// Uses the same two-step read as the other string getters, so a reported len of 0 returns
        /// an empty string.
        /// </summary>
        public static string get_name(IntPtr obj)
        {
            int len=0;
            IntPtr p = _get_name(obj, ref len);
            byte[] buffer = new byte[len];
            Marshal.Copy(p, buffer, 0, len);
            return Encoding.UTF8.GetString(buffer);
        }
        /// <summary>
        /// Each numeric field below follows the same triple: a private has_ import, a bool wrapper
        /// over it, and public set_/get_ imports that pass the value through without conversion.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_has_player_sn", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_player_sn(IntPtr obj);
        public static bool has_player_sn(IntPtr obj) { return (_has_player_sn(obj)==1)?true:false; }
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_set_player_sn", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_player_sn(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_get_player_sn", CallingConvention=CallingConvention.Cdecl)]
        public static extern int get_player_sn(IntPtr obj);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_has_op_id", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_op_id(IntPtr obj);
        /// <summary>
        /// has_op_id reports presence only, separately from the value get_op_id returns.
        /// </summary>
        public static bool has_op_id(IntPtr obj) { return (_has_op_id(obj)==1)?true:false; }
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_set_op_id", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_op_id(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_get_op_id", CallingConvention=CallingConvention.Cdecl)]
        public static extern int get_op_id(IntPtr obj);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_has_occupation", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_occupation(IntPtr obj);
        /// <summary>
        /// has_occupation tests for a native result of exactly 1.
        /// </summary>
        public static bool has_occupation(IntPtr obj) { return (_has_occupation(obj)==1)?true:false; }
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_set_occupation", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_occupation(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_get_occupation", CallingConvention=CallingConvention.Cdecl)]
        public static extern int get_occupation(IntPtr obj);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_has_level", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_level(IntPtr obj);
        /// <summary>
        /// has_level follows the same exactly-1 rule as the other presence checks.
        /// </summary>
        public static bool has_level(IntPtr obj) { return (_has_level(obj)==1)?true:false; }
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_set_level", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_level(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_get_level", CallingConvention=CallingConvention.Cdecl)]
        public static extern int get_level(IntPtr obj);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_has_fightval", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_fightval(IntPtr obj);
        /// <summary>
        /// has_fightval turns the native int into bool by testing for exactly 1.
        /// </summary>
        public static bool has_fightval(IntPtr obj) { return (_has_fightval(obj)==1)?true:false; }
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_set_fightval", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_fightval(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_get_fightval", CallingConvention=CallingConvention.Cdecl)]
        public static extern int get_fightval(IntPtr obj);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_has_reputation", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_reputation(IntPtr obj);
        /// <summary>
        /// has_reputation is tracked separately from save_reputation, which has its own presence
        /// flag and accessors.
        /// </summary>
        public static bool has_reputation(IntPtr obj) { return (_has_reputation(obj)==1)?true:false; }
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_set_reputation", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_reputation(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_get_reputation", CallingConvention=CallingConvention.Cdecl)]
        public static extern int get_reputation(IntPtr obj);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_has_logout_time", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_logout_time(IntPtr obj);
        /// <summary>
        /// has_logout_time tests for a native result of exactly 1, like the other presence checks.
        /// </summary>
        public static bool has_logout_time(IntPtr obj) { return (_has_logout_time(obj)==1)?true:false; }
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_set_logout_time", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_logout_time(IntPtr obj, uint val);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_get_logout_time", CallingConvention=CallingConvention.Cdecl)]
        public static extern uint get_logout_time(IntPtr obj);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_has_save_reputation", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_save_reputation(IntPtr obj);
        /// <summary>
        /// has_save_reputation follows the same exactly-1 rule.
        /// </summary>
        public static bool has_save_reputation(IntPtr obj) { return (_has_save_reputation(obj)==1)?true:false; }
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_set_save_reputation", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_save_reputation(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint="Proto_OfficialPosition_get_save_reputation", CallingConvention=CallingConvention.Cdecl)]
        public static extern int get_save_reputation(IntPtr obj);
    }
    /// <summary>
    /// Wraps a native list message holding a repeated field named op. It exposes a count, an append
    /// and indexed access through the list handle.
    /// </summary>
    public class OfficialPositionList
    {
        [DllImport("libproto", EntryPoint="create_Proto_OfficialPositionList", CallingConvention=CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint="free_Proto_OfficialPositionList", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
        [DllImport("libproto", EntryPoint="clear_Proto_OfficialPositionList", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint="copyfrom_Proto_OfficialPositionList", CallingConvention=CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
        [DllImport("libproto", EntryPoint="Proto_OfficialPositionList_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint="Proto_OfficialPositionList_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
        /// <summary>
        /// The exported symbol uses the size_op order, while the C# method is named op_size. The
        /// EntryPoint string is what links the two.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_OfficialPositionList_size_op", CallingConvention=CallingConvention.Cdecl)]
        public static extern int op_size(IntPtr obj);
        /// <summary>
        /// add_op takes only the list handle and returns an IntPtr from the native side. The
        /// managed side allocates nothing here.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_OfficialPositionList_add_op", CallingConvention=CallingConvention.Cdecl)]
        public static extern IntPtr add_op(IntPtr obj);
        /// <summary>
        /// index is passed to the native side unchecked. Keeping it within 0 to op_size minus 1 is
        /// the caller's job.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_OfficialPositionList_get_op", CallingConvention=CallingConvention.Cdecl)]
        public static extern IntPtr get_op(IntPtr obj, int index);
    }
    public partial class OfflineArena
    {
        /// <summary>
        /// OfflineArena is declared partial. It carries the usual lifecycle and serialization
        /// imports, two int fields, and a nested FightRecord type.
        /// </summary>
        [DllImport("libproto", EntryPoint="create_Proto_OfflineArena", CallingConvention=CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint="free_Proto_OfflineArena", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
        [DllImport("libproto", EntryPoint="clear_Proto_OfflineArena", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint="copyfrom_Proto_OfflineArena", CallingConvention=CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
        [DllImport("libproto", EntryPoint="Proto_OfflineArena_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint="Proto_OfflineArena_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
        /// <summary>
        /// The field name wining_streak is spelled the same way in the export and the C# method.
        /// Changing either spelling breaks the link.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_OfflineArena_has_wining_streak", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_wining_streak(IntPtr obj);
        /// <summary>
        /// has_wining_streak is true only for a native result of exactly 1.
        /// </summary>
        public static bool has_wining_streak(IntPtr obj) { return (_has_wining_streak(obj)==1)?true:false; }
        [DllImport("libproto", EntryPoint="Proto_OfflineArena_set_wining_streak", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_wining_streak(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint="Proto_OfflineArena_get_wining_streak", CallingConvention=CallingConvention.Cdecl)]
        public static extern int get_wining_streak(IntPtr obj);
        [DllImport("libproto", EntryPoint="Proto_OfflineArena_has_reward_count", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_reward_count(IntPtr obj);
        /// <summary>
        /// has_reward_count uses the same exactly-1 test.
        /// </summary>
        public static bool has_reward_count(IntPtr obj) { return (_has_reward_count(obj)==1)?true:false; }
        [DllImport("libproto", EntryPoint="Proto_OfflineArena_set_reward_count", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_reward_count(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint="Proto_OfflineArena_get_reward_count", CallingConvention=CallingConvention.Cdecl)]
        public static extern int get_reward_count(IntPtr obj);
        /// <summary>
        /// Nested message with its own handle type. Its exports carry the
        /// Proto_OfflineArena_FightRecord prefix, so its handles are separate from those of the
        /// enclosing OfflineArena.
        /// </summary>
        public class FightRecord
        {
            /// <summary>
            /// FightRecord handles come from this Create and go back through this class's Free, not
            /// the outer class's.
            /// </summary>
            [DllImport("libproto", EntryPoint="create_Proto_OfflineArena_FightRecord", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [DllImport("libproto", EntryPoint="free_Proto_OfflineArena_FightRecord", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [DllImport("libproto", EntryPoint="clear_Proto_OfflineArena_FightRecord", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [DllImport("libproto", EntryPoint="copyfrom_Proto_OfflineArena_FightRecord", CallingConvention=CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            [DllImport("libproto", EntryPoint="Proto_OfflineArena_FightRecord_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", EntryPoint="Proto_OfflineArena_FightRecord_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", EntryPoint="Proto_OfflineArena_FightRecord_has_name", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_name(IntPtr obj);
            /// <summary>
            /// has_name tests for a native result of exactly 1.
            /// </summary>
            public static bool has_name(IntPtr obj) { return (_has_name(obj)==1)?true:false; }
            [DllImport("libproto", EntryPoint="Proto_OfflineArena_FightRecord_set_name", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            [DllImport("libproto", EntryPoint="Proto_OfflineArena_FightRecord_get_name", CallingConvention=CallingConvention.Cdecl)]
            private static extern IntPtr _get_name(IntPtr obj, ref int len);
            /// <summary>
            /// Reads the name with the same length-and-copy sequence as the other string getters.
            /// </summary>
            public static string get_name(IntPtr obj)
            {
                int len=0;
                IntPtr p = _get_name(obj, ref len);
                byte[] buffer = new byte[len];
                Marshal.Copy(p, buffer, 0, len);
                return Encoding.UTF8.GetString(buffer);
            }
            [DllImport("libproto", EntryPoint="Proto_OfflineArena_FightRecord_has_rank_change", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_rank_change(IntPtr obj);
            /// <summary>
            /// has_rank_change uses the same exactly-1 test as the other presence checks.
            /// </summary>
            public static bool has_rank_change(IntPtr obj) { return (_has_rank_change(obj)==1)?true:false; }
            [DllImport("libproto", EntryPoint="Proto_OfflineArena_FightRecord_set_rank_change", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_rank_change(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint="Proto_OfflineArena_FightRecord_get_rank_change", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_rank_change(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_OfflineArena_FightRecord_has_win", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_win(IntPtr obj);
            public static bool has_win(IntPtr obj) { return (_has_win(obj)==1)?true:false; }
            /// <summary>
            /// The native setter takes an int, so the import is private and set_win turns the bool
            /// into 1 or 0.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_OfflineArena_FightRecord_set_win", CallingConvention=CallingConvention.Cdecl)]
            private static extern void _set_win(IntPtr obj, int val);
            /// <summary>
            /// true is sent as 1 and false as 0. No other value reaches the native side through
            /// this path.
            /// </summary>
            public static void set_win(IntPtr obj, bool val) { _set_win(obj, val==true?1:0); }
            [DllImport("libproto", EntryPoint="Proto_OfflineArena_FightRecord_get_win", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _get_win(IntPtr obj);
            /// <summary>
            /// Decodes only 1 as true. A stored value such as 2 reads back as false, even though it
            /// is not 0.
            /// </summary>
            public static bool get_win(IntPtr obj) { return (_get_win(obj) == 1) ? true : false; }
            [DllImport("libproto", EntryPoint="Proto_OfflineArena_FightRecord_has_active", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_active(IntPtr obj);
            /// <summary>
            /// has_active turns the native presence int into bool with the exactly-1 test.
            /// </summary>
            public static bool has_active(IntPtr obj) { return (_has_active(obj)==1)?true:false; }
            [DllImport("libproto", EntryPoint="Proto_OfflineArena_FightRecord_set_active", CallingConvention=CallingConvention.Cdecl)]
            private static extern void _set_active(IntPtr obj, int val);
            /// <summary>
            /// Encodes the bool the same way as set_win: true becomes 1 and false becomes 0.
            /// </summary>
            public static void set_active(IntPtr obj, bool val) { _set_active(obj, val==true?1:0); }
            [DllImport("libproto", EntryPoint="Proto_OfflineArena_FightRecord_get_active", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _get_active(IntPtr obj);
            /// <summary>
            /// Like get_win, it treats any native value other than 1 as false.
            /// </summary>
            public static bool get_active(IntPtr obj) { return (_get_active(obj) == 1) ? true : false; }
        }
    }
}
