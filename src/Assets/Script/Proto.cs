/*
 * Wraps a native protocol-message library for managed code through P/Invoke. Each nested message
 * class stands for a native object that C# reaches only through an IntPtr handle, never through an
 * instance of the class. A caller gets a handle from Create, fills or reads fields with the set_,
 * get_ and has_ statics, and moves bytes in or out with Parse or Serialize. Free releases the
 * handle at the end. The managed wrappers only translate types at the boundary: int flags become
 * bool, and UTF-8 byte runs returned with a length become strings. No state is kept on the managed
 * side.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
public partial class Proto {
    public partial class GroupSync {
        /// <summary>
        /// Native presence checks return an int. Only exactly 1 maps to true, so 0 or any other
        /// value, such as a negative code, reads as false.
        /// </summary>
        public static bool has_group_notice(IntPtr obj) {
            return _has_group_notice(obj) == 1;
        }
        /// <summary>
        /// Reads a string field in two steps. The native call returns a pointer to the text and
        /// writes its byte count into len. The bytes are then copied into a managed array and
        /// decoded.
        /// </summary>
        public static string get_group_notice(IntPtr obj) {
            // C# requires a ref argument to be definitely assigned, hence the 0. The value stays 0
            // unless the native side writes through the reference.
            int len = 0;
            // Passing len by ref lets one native call return both the address of the text and its
            // byte count.
            IntPtr result = _get_group_notice(obj, ref len);
            // A len of 0 gives an empty array and, after decoding, an empty string. A negative len
            // makes this allocation throw OverflowException.
            Byte[] buffer = new Byte[len];
            // Copies exactly len bytes, so the text needs no terminator. Once this returns, the
            // managed array holds its own copy of the bytes.
            Marshal.Copy(result, buffer, 0, len);
            // Decoding as UTF-8 means len counts bytes, not characters. For example, three ASCII
            // letters give len 3, while a single two-byte character also needs len 2.
            return Encoding.UTF8.GetString(buffer);
        }
        public static bool has_group_level(IntPtr obj) {
            return _has_group_level(obj) == 1;
        }
        public static bool has_group_money(IntPtr obj) {
            return _has_group_money(obj) == 1;
        }
        public static bool has_changename_time(IntPtr obj) {
            return _has_changename_time(obj) == 1;
        }
        /// <summary>
        /// Message with an integer act id and a boolean flag. The flag crosses the boundary as an
        /// int, so its raw setter and getter are private and wrapped below.
        /// </summary>
        public class ActFlagEvent {
            /// <summary>
            /// Allocates a native message and returns its handle. That handle is the obj argument
            /// for the other members of this class, and Free is the matching release call.
            /// </summary>
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_GroupSync_ActFlagEvent")]
            public static extern IntPtr Create();
            /// <summary>
            /// Free takes the handle by value, so the caller's IntPtr keeps its old value
            /// afterward. Nothing on the managed side stops it from being passed again.
            /// </summary>
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_GroupSync_ActFlagEvent")]
            public static extern void Free(IntPtr obj);
            /// <summary>
            /// Clear and CopyFrom both work on handles that already exist. CopyFrom takes the
            /// destination first and the source second.
            /// </summary>
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_GroupSync_ActFlagEvent")]
            public static extern void Clear(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_GroupSync_ActFlagEvent")]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            /// <summary>
            /// Parse reads size bytes from unmanaged memory at buf, and Serialize writes into a
            /// caller-supplied buffer of capacity size. A byte[] must be pinned (fixed or GCHandle)
            /// or copied to memory from Marshal.AllocHGlobal before its address can be passed. Both
            /// return the native int unchanged, so any meaning of that result comes from the
            /// library.
            /// </summary>
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_ActFlagEvent_parse_from_buf")]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_ActFlagEvent_serialize_to_buf")]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// act_id is a plain int, so its setter and getter are exposed directly. Only the
            /// presence check needs a bool wrapper.
            /// </summary>
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_ActFlagEvent_has_act_id")]
            private static extern int _has_act_id(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_ActFlagEvent_set_act_id")]
            public static extern void set_act_id(IntPtr obj, int val);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_ActFlagEvent_get_act_id")]
            public static extern int get_act_id(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_ActFlagEvent_has_flag")]
            private static extern int _has_flag(IntPtr obj);
            /// <summary>
            /// The flag's native setter and getter use int, so they stay private behind the bool
            /// wrappers set_flag and get_flag.
            /// </summary>
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_ActFlagEvent_set_flag")]
            private static extern void _set_flag(IntPtr obj, int val);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_ActFlagEvent_get_flag")]
            private static extern int _get_flag(IntPtr obj);
            /// <summary>
            /// Every member is static and takes a handle. An instance created here holds no native
            /// object and plays no part in the calls.
            /// </summary>
            public ActFlagEvent() {
            }
            public static bool has_act_id(IntPtr obj) {
                return _has_act_id(obj) == 1;
            }
            public static bool has_flag(IntPtr obj) {
                return _has_flag(obj) == 1;
            }
            /// <summary>
            /// true is sent as 1 and false as 0. This matches get_flag, which reads only 1 as true,
            /// so a set-then-get round trip returns the same bool.
            /// </summary>
            public static void set_flag(IntPtr obj, bool val) {
                _set_flag(obj, val ? 1 : 0);
            }
            /// <summary>
            /// If the native side holds any nonzero value other than 1, this returns false, not
            /// true.
            /// </summary>
            public static bool get_flag(IntPtr obj) {
                return _get_flag(obj) == 1;
            }
        }
        /// <summary>
        /// Any native value outside 1 to 5 comes back through get_event_type as an unnamed
        /// MemberEventType without an exception. A switch over it therefore needs a default case.
        /// </summary>
        public enum MemberEventType {
           Online = 1,
           Offline = 2,
           Exit = 3,
           Kicked = 4,
           UpdateInfo = 5
        }
        /// <summary>
        /// Member change notification carrying an enum event type, six int fields and a name
        /// string. Each of these eight fields has its own has_ check.
        /// </summary>
        public class MemberEvent {
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_GroupSync_MemberEvent")]
            public static extern IntPtr Create();
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_GroupSync_MemberEvent")]
            public static extern void Free(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_GroupSync_MemberEvent")]
            public static extern void Clear(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_GroupSync_MemberEvent")]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_parse_from_buf")]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_serialize_to_buf")]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_has_event_type")]
            private static extern int _has_event_type(IntPtr obj);
            /// <summary>
            /// The enum is marshaled by value as its underlying int, so the native side receives 1
            /// for Online through 5 for UpdateInfo.
            /// </summary>
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_set_event_type")]
            public static extern void set_event_type(IntPtr obj, MemberEventType val);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_get_event_type")]
            public static extern MemberEventType get_event_type(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_has_member_sn")]
            private static extern int _has_member_sn(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_set_member_sn")]
            public static extern void set_member_sn(IntPtr obj, int val);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_get_member_sn")]
            public static extern int get_member_sn(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_has_member_type")]
            private static extern int _has_member_type(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_set_member_type")]
            public static extern void set_member_type(IntPtr obj, int val);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_get_member_type")]
            public static extern int get_member_type(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_has_member_level")]
            private static extern int _has_member_level(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_set_member_level")]
            public static extern void set_member_level(IntPtr obj, int val);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_get_member_level")]
            public static extern int get_member_level(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_has_member_contribution")]
            private static extern int _has_member_contribution(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_set_member_contribution")]
            public static extern void set_member_contribution(IntPtr obj, int val);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_get_member_contribution")]
            public static extern int get_member_contribution(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_has_member_vip_level")]
            private static extern int _has_member_vip_level(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_set_member_vip_level")]
            public static extern void set_member_vip_level(IntPtr obj, int val);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_get_member_vip_level")]
            public static extern int get_member_vip_level(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_has_member_contribution_total")]
            private static extern int _has_member_contribution_total(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_set_member_contribution_total")]
            public static extern void set_member_contribution_total(IntPtr obj, int val);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_get_member_contribution_total")]
            public static extern int get_member_contribution_total(IntPtr obj);
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_has_member_name")]
            private static extern int _has_member_name(IntPtr obj);
            /// <summary>
            /// set_ and get_ use different encodings at the boundary. The setter passes a
            /// null-terminated UTF-16 string (LPWStr), while get_member_name receives UTF-8 bytes
            /// and a byte count.
            /// </summary>
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_set_member_name")]
            public static extern void set_member_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            /// <summary>
            /// Kept private because the raw pointer and count are only turned into a string by
            /// get_member_name.
            /// </summary>
            [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupSync_MemberEvent_get_member_name")]
            private static extern IntPtr _get_member_name(IntPtr obj, ref int len);
            public MemberEvent() {
            }
            public static bool has_event_type(IntPtr obj) {
                return _has_event_type(obj) == 1;
            }
            public static bool has_member_sn(IntPtr obj) {
                return _has_member_sn(obj) == 1;
            }
            public static bool has_member_type(IntPtr obj) {
                return _has_member_type(obj) == 1;
            }
            public static bool has_member_level(IntPtr obj) {
                return _has_member_level(obj) == 1;
            }
            public static bool has_member_contribution(IntPtr obj) {
                return _has_member_contribution(obj) == 1;
            }
            public static bool has_member_vip_level(IntPtr obj) {
                return _has_member_vip_level(obj) == 1;
            }
            public static bool has_member_contribution_total(IntPtr obj) {
                return _has_member_contribution_total(obj) == 1;
            }
            public static bool has_member_name(IntPtr obj) {
                return _has_member_name(obj) == 1;
            }
            /// <summary>
            /// Uses the same pointer-plus-length decode as get_group_notice. len bytes are copied
            /// out and decoded as UTF-8, and len 0 yields an empty string.
            /// </summary>
            public static string get_member_name(IntPtr obj) {
                int len = 0;
                IntPtr result = _get_member_name(obj, ref len);
                Byte[] buffer = new Byte[len];
                Marshal.Copy(result, buffer, 0, len);
                return Encoding.UTF8.GetString(buffer);
            }
        }
    }
    /// <summary>
    /// Territory data with one boolean field. Like ActFlagEvent's flag, it is an int on the native
    /// side and exposed through bool wrappers.
    /// </summary>
    public class GroupTerritoryData {
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_GroupTerritoryData")]
        public static extern IntPtr Create();
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_GroupTerritoryData")]
        public static extern void Free(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_GroupTerritoryData")]
        public static extern void Clear(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_GroupTerritoryData")]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupTerritoryData_parse_from_buf")]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupTerritoryData_serialize_to_buf")]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupTerritoryData_has_got_award_flag")]
        private static extern int _has_got_award_flag(IntPtr obj);
        /// <summary>
        /// These private int imports are why set_got_award_flag and get_got_award_flag exist below.
        /// Those wrappers map true to 1 and false to 0, and read back only 1 as true.
        /// </summary>
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupTerritoryData_set_got_award_flag")]
        private static extern void _set_got_award_flag(IntPtr obj, int val);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupTerritoryData_get_got_award_flag")]
        private static extern int _get_got_award_flag(IntPtr obj);
        public GroupTerritoryData() {
        }
        public static bool has_got_award_flag(IntPtr obj) {
            return _has_got_award_flag(obj) == 1;
        }
        public static void set_got_award_flag(IntPtr obj, bool val) {
            _set_got_award_flag(obj, val ? 1 : 0);
        }
        public static bool get_got_award_flag(IntPtr obj) {
            return _get_got_award_flag(obj) == 1;
        }
    }
    /// <summary>
    /// A group as listed for joining. It has int sn, level, member count and fight value, plus name
    /// and leader strings, and each of the six fields has a has_ check.
    /// </summary>
    public class GroupToJoin {
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_GroupToJoin")]
        public static extern IntPtr Create();
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_GroupToJoin")]
        public static extern void Free(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_GroupToJoin")]
        public static extern void Clear(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_GroupToJoin")]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_parse_from_buf")]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_serialize_to_buf")]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_has_sn")]
        private static extern int _has_sn(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_set_sn")]
        public static extern void set_sn(IntPtr obj, int val);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_get_sn")]
        public static extern int get_sn(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_has_name")]
        private static extern int _has_name(IntPtr obj);
        /// <summary>
        /// name and leader share the same marshaling: UTF-16 goes in via LPWStr, and UTF-8 bytes
        /// come out via a pointer and a length.
        /// </summary>
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_set_name")]
        public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_get_name")]
        private static extern IntPtr _get_name(IntPtr obj, ref int len);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_has_leader")]
        private static extern int _has_leader(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_set_leader")]
        public static extern void set_leader(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_get_leader")]
        private static extern IntPtr _get_leader(IntPtr obj, ref int len);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_has_level")]
        private static extern int _has_level(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_set_level")]
        public static extern void set_level(IntPtr obj, int val);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_get_level")]
        public static extern int get_level(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_has_member_count")]
        private static extern int _has_member_count(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_set_member_count")]
        public static extern void set_member_count(IntPtr obj, int val);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_get_member_count")]
        public static extern int get_member_count(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_has_fight_value")]
        private static extern int _has_fight_value(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_set_fight_value")]
        public static extern void set_fight_value(IntPtr obj, int val);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupToJoin_get_fight_value")]
        public static extern int get_fight_value(IntPtr obj);
        public GroupToJoin() {
        }
        public static bool has_sn(IntPtr obj) {
            return _has_sn(obj) == 1;
        }
        public static bool has_name(IntPtr obj) {
            return _has_name(obj) == 1;
        }
        /// <summary>
        /// Returns the name by copying len bytes from the native pointer. For example, len 5 over
        /// the bytes of "Alpha" gives the string "Alpha".
        /// </summary>
        public static string get_name(IntPtr obj) {
            int len = 0;
            IntPtr result = _get_name(obj, ref len);
            Byte[] buffer = new Byte[len];
            Marshal.Copy(result, buffer, 0, len);
            return Encoding.UTF8.GetString(buffer);
        }
        public static bool has_leader(IntPtr obj) {
            return _has_leader(obj) == 1;
        }
        /// <summary>
        /// Follows the same decode path as get_name, but for leader. Each call allocates a fresh
        /// managed array, so repeated reads in a loop create garbage in proportion to the text
        /// length.
        /// </summary>
        public static string get_leader(IntPtr obj) {
            int len = 0;
            IntPtr result = _get_leader(obj, ref len);
            Byte[] buffer = new Byte[len];
            Marshal.Copy(result, buffer, 0, len);
            return Encoding.UTF8.GetString(buffer);
        }
        public static bool has_level(IntPtr obj) {
            return _has_level(obj) == 1;
        }
        public static bool has_member_count(IntPtr obj) {
            return _has_member_count(obj) == 1;
        }
        public static bool has_fight_value(IntPtr obj) {
            return _has_fight_value(obj) == 1;
        }
    }
    /// <summary>
    /// Two int fields, level and exp, with direct setters and getters. Only the presence checks are
    /// wrapped, turning the native int into bool.
    /// </summary>
    public class GroupTree {
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_GroupTree")]
        public static extern IntPtr Create();
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_GroupTree")]
        public static extern void Free(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_GroupTree")]
        public static extern void Clear(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_GroupTree")]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupTree_parse_from_buf")]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupTree_serialize_to_buf")]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupTree_has_level")]
        private static extern int _has_level(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupTree_set_level")]
        public static extern void set_level(IntPtr obj, int val);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupTree_get_level")]
        public static extern int get_level(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupTree_has_exp")]
        private static extern int _has_exp(IntPtr obj);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupTree_set_exp")]
        public static extern void set_exp(IntPtr obj, int val);
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_GroupTree_get_exp")]
        public static extern int get_exp(IntPtr obj);
        /// <summary>
        /// As in the other classes, the instance is empty. Callers use the statics with a handle
        /// from Create.
        /// </summary>
        public GroupTree() {
        }
        public static bool has_level(IntPtr obj) {
            return _has_level(obj) == 1;
        }
        /// <summary>
        /// get_exp returns a plain int whether or not exp is present. Check has_exp first when a
        /// missing value must be told apart from a stored one.
        /// </summary>
        public static bool has_exp(IntPtr obj) {
            return _has_exp(obj) == 1;
        }
    }

}
