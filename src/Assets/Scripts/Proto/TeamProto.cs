/*
 * Binds the native team message and two nested messages, Echo and Leave, to static C# methods over
 * IntPtr handles from libproto. A team message carries a subid int plus fifteen optional nested
 * sub-messages. Each sub-message is reached through a has_ check and a getter that returns a
 * pointer, and the integer constants at the top share their names with those sub-messages. Echo
 * adds a bool and a string field, and Leave adds an enum and an int field. Their wrappers convert
 * between C# and native types: bool to and from 0/1, and strings through a byte copy decoded as
 * UTF-8. No class keeps state; the caller creates, fills or parses, reads, and frees each handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;


public partial class Proto
{
    public partial class Team
    {
        /// <summary>
        /// These are fifteen consecutive values from 2 to 16, one per nested field below and in the
        /// same order. As const int they are compiled into callers, so changing a value needs those
        /// callers rebuilt.
        /// </summary>
        public const int team_info = 2;
        public const int update_member_info = 3;
        public const int invite = 4;
        public const int echo_invite = 5;
        public const int apply = 6;
        public const int authorize = 7;
        public const int change_captain = 8;
        public const int dismiss = 9;
        public const int add_member = 10;
        public const int member_offline = 11;
        public const int member_online = 12;
        public const int leave = 13;
        public const int kicked_off = 14;
        public const int leave_result = 15;
        public const int set_pickup_item_mode = 16;


        /// <summary>
        /// Returns the handle that every other Team method takes as obj.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_Team", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();


        [DllImport("libproto", EntryPoint = "free_Proto_Team", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);


        [DllImport("libproto", EntryPoint = "clear_Proto_Team", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);


        /// <summary>
        /// Takes the destination first and the source second.
        /// </summary>
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_Team", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);


        /// <summary>
        /// Fills obj from size bytes at buf. The int result is returned unchanged and is given no
        /// C# meaning here.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Team_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse (IntPtr obj, IntPtr buf, int size);


        /// <summary>
        /// Writes into a caller-owned buffer of size bytes; sizing that buffer is left to the
        /// caller.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Team_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize (IntPtr obj, IntPtr buf, int size);


        [DllImport("libproto", EntryPoint = "Proto_Team_has_subid", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_subid (IntPtr obj);
        /// <summary>
        /// Only an exact 1 from native counts as present; any other int, negatives included, gives
        /// false. Every has_ wrapper in this file uses this same test.
        /// </summary>
        public static bool has_subid(IntPtr obj)
        {
            return _has_subid(obj) == 1 ? true : false;
        }


        /// <summary>
        /// subid is the only scalar field on Team itself and the only one with a setter. Any int is
        /// passed through unchecked.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Team_set_subid", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_subid (IntPtr obj, int val);


        [DllImport("libproto", EntryPoint = "Proto_Team_get_subid", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_subid (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_Team_has_team_info", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_team_info (IntPtr obj);
        /// <summary>
        /// Call this before get_team_info when absence must be detected, because the getter returns
        /// only a pointer and no flag.
        /// </summary>
        public static bool has_team_info(IntPtr obj)
        {
            return _has_team_info(obj) == 1 ? true : false;
        }


        /// <summary>
        /// Nested fields come back as IntPtr. Their contents are read with the methods of whichever
        /// class binds that message type, as Echo and Leave do below.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Team_get_team_info", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_team_info (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_Team_has_update_member_info", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_update_member_info (IntPtr obj);
        public static bool has_update_member_info(IntPtr obj)
        {
            return _has_update_member_info(obj) == 1 ? true : false;
        }


        [DllImport("libproto", EntryPoint = "Proto_Team_get_update_member_info", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_update_member_info (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_Team_has_invite", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_invite (IntPtr obj);
        public static bool has_invite(IntPtr obj)
        {
            return _has_invite(obj) == 1 ? true : false;
        }


        [DllImport("libproto", EntryPoint = "Proto_Team_get_invite", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_invite (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_Team_has_echo_invite", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_echo_invite (IntPtr obj);
        public static bool has_echo_invite(IntPtr obj)
        {
            return _has_echo_invite(obj) == 1 ? true : false;
        }


        [DllImport("libproto", EntryPoint = "Proto_Team_get_echo_invite", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_echo_invite (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_Team_has_apply", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_apply (IntPtr obj);
        public static bool has_apply(IntPtr obj)
        {
            return _has_apply(obj) == 1 ? true : false;
        }


        [DllImport("libproto", EntryPoint = "Proto_Team_get_apply", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_apply (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_Team_has_authorize", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_authorize (IntPtr obj);
        public static bool has_authorize(IntPtr obj)
        {
            return _has_authorize(obj) == 1 ? true : false;
        }


        [DllImport("libproto", EntryPoint = "Proto_Team_get_authorize", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_authorize (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_Team_has_change_captain", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_change_captain (IntPtr obj);
        public static bool has_change_captain(IntPtr obj)
        {
            return _has_change_captain(obj) == 1 ? true : false;
        }


        [DllImport("libproto", EntryPoint = "Proto_Team_get_change_captain", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_change_captain (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_Team_has_dismiss", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_dismiss (IntPtr obj);
        public static bool has_dismiss(IntPtr obj)
        {
            return _has_dismiss(obj) == 1 ? true : false;
        }


        [DllImport("libproto", EntryPoint = "Proto_Team_get_dismiss", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_dismiss (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_Team_has_add_member", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_add_member (IntPtr obj);
        public static bool has_add_member(IntPtr obj)
        {
            return _has_add_member(obj) == 1 ? true : false;
        }


        [DllImport("libproto", EntryPoint = "Proto_Team_get_add_member", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_add_member (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_Team_has_member_offline", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_member_offline (IntPtr obj);
        public static bool has_member_offline(IntPtr obj)
        {
            return _has_member_offline(obj) == 1 ? true : false;
        }


        [DllImport("libproto", EntryPoint = "Proto_Team_get_member_offline", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_member_offline (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_Team_has_member_online", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_member_online (IntPtr obj);
        public static bool has_member_online(IntPtr obj)
        {
            return _has_member_online(obj) == 1 ? true : false;
        }


        [DllImport("libproto", EntryPoint = "Proto_Team_get_member_online", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_member_online (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_Team_has_leave", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_leave (IntPtr obj);
        public static bool has_leave(IntPtr obj)
        {
            return _has_leave(obj) == 1 ? true : false;
        }


        /// <summary>
        /// Returns an untyped pointer. If it points at a Leave message, the Proto.Team.Leave
        /// methods can read it, but nothing in this signature enforces that.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Team_get_leave", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_leave (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_Team_has_kicked_off", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_kicked_off (IntPtr obj);
        public static bool has_kicked_off(IntPtr obj)
        {
            return _has_kicked_off(obj) == 1 ? true : false;
        }


        [DllImport("libproto", EntryPoint = "Proto_Team_get_kicked_off", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_kicked_off (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_Team_has_leave_result", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_leave_result (IntPtr obj);
        public static bool has_leave_result(IntPtr obj)
        {
            return _has_leave_result(obj) == 1 ? true : false;
        }


        [DllImport("libproto", EntryPoint = "Proto_Team_get_leave_result", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_leave_result (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_Team_has_set_pickup_item_mode", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_set_pickup_item_mode (IntPtr obj);
        public static bool has_set_pickup_item_mode(IntPtr obj)
        {
            return _has_set_pickup_item_mode(obj) == 1 ? true : false;
        }


        /// <summary>
        /// This is the last of the fifteen has/get pairs; each pair matches one const above by
        /// name.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Team_get_set_pickup_item_mode", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_set_pickup_item_mode (IntPtr obj);




        /// <summary>
        /// Nested message with a bool accept field and a string name field. Its wrappers do type
        /// conversions that the plain int fields do not need.
        /// </summary>
        public class Echo
        {
            [DllImport("libproto", EntryPoint = "create_Proto_Team_Echo", CallingConvention = CallingConvention.Cdecl)]
                public static extern IntPtr Create();


            [DllImport("libproto", EntryPoint = "free_Proto_Team_Echo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Free(IntPtr obj);


            [DllImport("libproto", EntryPoint = "clear_Proto_Team_Echo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Clear(IntPtr obj);


            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Team_Echo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void CopyFrom(IntPtr obj, IntPtr from);


            [DllImport("libproto", EntryPoint = "Proto_Team_Echo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Parse (IntPtr obj, IntPtr buf, int size);


            [DllImport("libproto", EntryPoint = "Proto_Team_Echo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Serialize (IntPtr obj, IntPtr buf, int size);


            [DllImport("libproto", EntryPoint = "Proto_Team_Echo_has_accept", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_accept (IntPtr obj);
            /// <summary>
            /// Reports whether accept was set at all. get_accept returns false for any native value
            /// other than 1, so only this check can tell an unset field from a false one.
            /// </summary>
            public static bool has_accept(IntPtr obj)
            {
                return _has_accept(obj) == 1 ? true : false;
            }


            /// <summary>
            /// Declared with int, so no bool marshalling rule applies at the boundary; the public
            /// wrapper below does the conversion.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Team_Echo_set_accept", CallingConvention = CallingConvention.Cdecl)]
                private static extern void _set_accept  (IntPtr obj, int val);
            public static void set_accept(IntPtr obj, bool val)
            {
                // true becomes 1 and false becomes 0. For example, set_accept(obj, true) followed
                // by get_accept(obj) reads 1 back and returns true.
                _set_accept(obj, val ? 1 : 0);
            }


            [DllImport("libproto", EntryPoint = "Proto_Team_Echo_get_accept", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _get_accept (IntPtr obj);
            public static bool get_accept(IntPtr obj)
            {
                return _get_accept(obj) == 1 ? true : false;
            }


            [DllImport("libproto", EntryPoint = "Proto_Team_Echo_has_name", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_name (IntPtr obj);
            public static bool has_name(IntPtr obj)
            {
                return _has_name(obj) == 1 ? true : false;
            }


            /// <summary>
            /// Passes the string as a null-terminated UTF-16 (LPWStr) pointer with no separate
            /// length argument.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Team_Echo_set_name", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            /// <summary>
            /// Returns a pointer to the name bytes and writes their byte count into len. It is
            /// private; get_name turns the pointer and count into a string.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Team_Echo_get_name", CallingConvention = CallingConvention.Cdecl)]
                private static extern IntPtr _get_name(IntPtr obj, ref int len);
            public static string get_name(IntPtr obj)
            {
                // Must be assigned before it can be passed by ref; the native call overwrites it
                // with the byte count.
                int len = 0;
                IntPtr ptr = _get_name(obj, ref len);
                // The buffer is sized in bytes, not characters. A name of two three-byte UTF-8
                // characters gives len 6 and a 6-byte buffer.
                byte[] buffer = new byte[len];
                // Copies len bytes out of native memory into the managed array, so the string
                // built next is made from managed data only.
                Marshal.Copy(ptr, buffer, 0, len);
                // Decodes the bytes as UTF-8, so the 6-byte example becomes a two-character
                // string. Invalid byte sequences become replacement characters rather than
                // throwing.
                return System.Text.Encoding.UTF8.GetString(buffer);
            }


        }


        /// <summary>
        /// Nested message with an optional enum type field and an optional int sn field.
        /// </summary>
        public class Leave
        {
            [DllImport("libproto", EntryPoint = "create_Proto_Team_Leave", CallingConvention = CallingConvention.Cdecl)]
                public static extern IntPtr Create();


            [DllImport("libproto", EntryPoint = "free_Proto_Team_Leave", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Free(IntPtr obj);


            [DllImport("libproto", EntryPoint = "clear_Proto_Team_Leave", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Clear(IntPtr obj);


            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Team_Leave", CallingConvention = CallingConvention.Cdecl)]
                public static extern void CopyFrom(IntPtr obj, IntPtr from);


            [DllImport("libproto", EntryPoint = "Proto_Team_Leave_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Parse (IntPtr obj, IntPtr buf, int size);


            [DllImport("libproto", EntryPoint = "Proto_Team_Leave_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Serialize (IntPtr obj, IntPtr buf, int size);


            [DllImport("libproto", EntryPoint = "Proto_Team_Leave_has_type", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_type (IntPtr obj);
            /// <summary>
            /// Same exact-1 presence test. Use it before get_type, since the getter returns an enum
            /// value with no set flag.
            /// </summary>
            public static bool has_type(IntPtr obj)
            {
                return _has_type(obj) == 1 ? true : false;
            }


            /// <summary>
            /// The enum is passed straight through P/Invoke as its underlying integer, so its
            /// numeric values must match the native ones; no wrapper converts it.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Team_Leave_set_type", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_type (IntPtr obj, Proto.Team.LeaveType val);


            /// <summary>
            /// Any integer native returns becomes a LeaveType value, even one with no named member,
            /// because C# does not range-check enum conversions.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Team_Leave_get_type", CallingConvention = CallingConvention.Cdecl)]
                public static extern Proto.Team.LeaveType get_type (IntPtr obj);


            [DllImport("libproto", EntryPoint = "Proto_Team_Leave_has_sn", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_sn (IntPtr obj);
            /// <summary>
            /// Presence check for sn, using the exact-1 test.
            /// </summary>
            public static bool has_sn(IntPtr obj)
            {
                return _has_sn(obj) == 1 ? true : false;
            }


            /// <summary>
            /// sn is passed as a plain int with no range check.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Team_Leave_set_sn", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_sn (IntPtr obj, int val);


            /// <summary>
            /// Returns the stored int. Pair it with has_sn to tell an unset sn from a stored value.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Team_Leave_get_sn", CallingConvention = CallingConvention.Cdecl)]
                public static extern int get_sn (IntPtr obj);


        }

    }

}
