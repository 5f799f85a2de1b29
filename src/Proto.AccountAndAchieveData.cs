/*
 * Exposes native protocol messages to C# as static P/Invoke calls into the libproto library:
 * ServerVerify, TaskAward with its GetTaskAward and TaskAwardResult sub-messages, AchieveData, and
 * ActGroupFeteData with HistoryAction. No managed object holds any message state. Apart from
 * Create, every call takes an IntPtr handle, which comes either from a type's Create or from a
 * parent's get_/add_ accessor, and passes it to a Cdecl export named after the message path. A
 * caller creates a handle, fills it with set_/add_ calls or Parse, reads it back with has_/get_ or
 * Serialize, and passes a Create handle to Free when done. Small managed wrappers turn native int
 * flags into bool and native byte runs into UTF-8 strings.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto {
    public partial class Account {
        /// <summary>
        /// A flat message with four fields: id, ip, port and uuid. Only ip is carried as uint, so a
        /// value such as 3000000000 fits in it, while id and port are signed ints. Only the has_
        /// and string getters have managed bodies. Every other member binds straight to an export
        /// whose EntryPoint string must match the native symbol exactly. For that reason the C#
        /// method name can differ from the exported name without breaking anything.
        /// </summary>
        public class ServerVerify {
            /// <summary>
            /// create ServerVerify
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_Account_ServerVerify", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();

            /// <summary>
            /// free ServerVerify
            /// </summary>
            [DllImport("libproto", EntryPoint = "free_Proto_Account_ServerVerify", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);

            /// <summary>
            /// clear ServerVerify
            /// </summary>
            [DllImport("libproto", EntryPoint = "clear_Proto_Account_ServerVerify", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);

            /// <summary>
            /// copy ServerVerify
            /// </summary>
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Account_ServerVerify", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);

            /// <summary>
            /// Parse from buffer
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_ServerVerify_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            /// <summary>
            /// Serialize to buffer
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_ServerVerify_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            /// <summary>
            /// has_id
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_ServerVerify_has_id", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_id(IntPtr obj);

            /// <summary>
            /// Presence test for id. The native export returns an int flag, and only an exact 1
            /// counts as present, so 0, -1 or 2 all give false. Every has_ wrapper in this file
            /// uses the same strict comparison. A native side that signalled presence with some
            /// other nonzero value would therefore read as absent everywhere.
            /// </summary>
            public static bool has_id(IntPtr obj) {
                return _has_id(obj) == 1;
            }

            /// <summary>
            /// set_id
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_ServerVerify_set_id", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_id(IntPtr obj, int val);

            /// <summary>
            /// get_id
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_ServerVerify_get_id", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_id(IntPtr obj);

            /// <summary>
            /// has_ip
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_ServerVerify_has_ip", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_ip(IntPtr obj);

            /// <summary>
            /// Presence flag for ip, under the same exact-1 rule. get_ip returns a bare uint with
            /// no presence information, so this is the only way to learn whether ip was set.
            /// </summary>
            public static bool has_ip(IntPtr obj) {
                return _has_ip(obj) == 1;
            }

            /// <summary>
            /// set_ip
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_ServerVerify_set_ip", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_ip(IntPtr obj, uint val);

            /// <summary>
            /// get_ip
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_ServerVerify_get_ip", CallingConvention = CallingConvention.Cdecl)]
            public static extern uint get_ip(IntPtr obj);

            /// <summary>
            /// has_port
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_ServerVerify_has_port", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_port(IntPtr obj);

            /// <summary>
            /// Presence flag for port. Check it before trusting get_port, because that int result
            /// carries no presence information of its own.
            /// </summary>
            public static bool has_port(IntPtr obj) {
                return _has_port(obj) == 1;
            }

            /// <summary>
            /// set_port
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_ServerVerify_set_port", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_port(IntPtr obj, int val);

            /// <summary>
            /// get_port
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_ServerVerify_get_port", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_port(IntPtr obj);

            /// <summary>
            /// has_uuid
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_ServerVerify_has_uuid", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_uuid(IntPtr obj);

            /// <summary>
            /// Presence flag for uuid. get_uuid has no presence output, so call this first when an
            /// absent uuid must be handled differently.
            /// </summary>
            public static bool has_uuid(IntPtr obj) {
                return _has_uuid(obj) == 1;
            }

            /// <summary>
            /// set_uuid
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_ServerVerify_set_uuid", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_uuid(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

            /// <summary>
            /// get_uuid
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_ServerVerify_get_uuid", CallingConvention = CallingConvention.Cdecl)]
            private static extern IntPtr _get_uuid(IntPtr obj, ref int len);
            /// <summary>
            /// Reads uuid as UTF-8. One native call returns a pointer to the bytes and writes their
            /// count into length through the ref parameter. The bytes are then copied into a
            /// managed array and decoded. set_uuid works differently: it marshals its argument as a
            /// null-terminated UTF-16 (LPWStr) string, not as UTF-8 bytes.
            /// </summary>
            public static string get_uuid(IntPtr obj) {
                // Must start at 0 and go in by ref, because the native call overwrites it. The
                // value it holds afterwards is a count of bytes, not of characters.
                int length = 0;
                IntPtr p = _get_uuid(obj, ref length);
                // Sized directly from the native count. A negative count would make this
                // allocation throw OverflowException before any memory is read.
                var arr = new byte[length];
                // Copies exactly length bytes out of unmanaged memory. The pointer is used only
                // here and is not kept, so the returned string stays unaffected by later changes
                // to the native message.
                Marshal.Copy(p, arr, 0, length);
                // Decodes as UTF-8 on every platform, so a multi-byte character takes several of
                // the counted bytes. For example, a length of 3 holding the encoding of '€'
                // decodes to a one-character string.
                return UTF8Encoding.UTF8.GetString(arr);
            }
        }

        /// <summary>
        /// A wrapper message that holds an int subid and two nested messages, GetTaskAward and
        /// TaskAwardResult. No setters are declared for the two nested messages. They are reached
        /// only as IntPtr handles from get_get_task_award and get_task_award_result, then read or
        /// written with the matching nested class's functions. Because those classes are declared
        /// inside TaskAward, their exports carry the longer Proto_Account_TaskAward_ prefix.
        /// </summary>
        public class TaskAward {
            /// <summary>
            /// Public int constants paired by name with the two sub-message accessors below. Being
            /// const, their values are copied into calling code at compile time, so a change here
            /// only reaches callers once they are recompiled.
            /// </summary>
            public const int get_task_award = 2;
            public const int task_award_result = 3;
            /// <summary>
			/// create TaskAward
			/// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_Account_TaskAward", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();

			/// <summary>
			/// free TaskAward
			/// </summary>
            [DllImport("libproto", EntryPoint = "free_Proto_Account_TaskAward", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);

			/// <summary>
			/// clear TaskAward
			/// </summary>
            [DllImport("libproto", EntryPoint = "clear_Proto_Account_TaskAward", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);

			/// <summary>
			/// copy TaskAward
			/// </summary>
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Account_TaskAward", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);

			/// <summary>
			/// Parse from buffer
			/// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);

			/// <summary>
			/// Serialize to buffer
			/// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

			/// <summary>
			/// has_subid
			/// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_has_subid", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_subid(IntPtr obj);

			/// <summary>
			/// Presence flag for subid, using the strict == 1 test. subid is an ordinary int field
			/// set and read by value, unlike the two sub-message fields that follow.
			/// </summary>
			public static bool has_subid(IntPtr obj) {
				return _has_subid(obj) == 1;
			}

			/// <summary>
			/// set_subid
			/// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_set_subid", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_subid(IntPtr obj, int val);

			/// <summary>
			/// get_subid
			/// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_get_subid", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_subid(IntPtr obj);

			/// <summary>
			/// has_get_task_award
			/// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_has_get_task_award", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_get_task_award(IntPtr obj);

			/// <summary>
			/// Check this before get_get_task_award when absence matters. The handle that getter
			/// returns must be used with TaskAward.GetTaskAward's functions, not with TaskAward's
			/// own.
			/// </summary>
			public static bool has_get_task_award(IntPtr obj) {
				return _has_get_task_award(obj) == 1;
			}

			/// <summary>
			/// get_get_task_award
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_get_get_task_award", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_get_task_award(IntPtr obj);
			/// <summary>
			/// has_task_award_result
			/// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_has_task_award_result", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_task_award_result(IntPtr obj);

			/// <summary>
			/// Presence flag for the task_award_result sub-message. Its handle from
			/// get_task_award_result belongs to TaskAward.TaskAwardResult's functions. Nothing in
			/// the IntPtr type stops it from being passed to another message's exports, so pairing
			/// the handle with the right class is up to the caller.
			/// </summary>
			public static bool has_task_award_result(IntPtr obj) {
				return _has_task_award_result(obj) == 1;
			}

			/// <summary>
			/// get_task_award_result
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_get_task_award_result", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_task_award_result(IntPtr obj);

            /// <summary>
            /// A nested message of four string fields, account, openid, openkey and userip, each
            /// with its own has_/set_/get_ triple. Every setter marshals its string as a
            /// null-terminated UTF-16 (LPWStr) value. Every getter rebuilds a managed string from
            /// UTF-8 bytes and a byte count reported by the native side. userip is kept as text
            /// here, unlike ServerVerify's uint ip.
            /// </summary>
            public class GetTaskAward {
                /// <summary>
			    /// create GetTaskAward
			    /// </summary>
                [DllImport("libproto", EntryPoint = "create_Proto_Account_TaskAward_GetTaskAward", CallingConvention = CallingConvention.Cdecl)]
			    public static extern IntPtr Create();

			    /// <summary>
			    /// free GetTaskAward
			    /// </summary>
                [DllImport("libproto", EntryPoint = "free_Proto_Account_TaskAward_GetTaskAward", CallingConvention = CallingConvention.Cdecl)]
			    public static extern void Free(IntPtr obj);

			    /// <summary>
			    /// clear GetTaskAward
			    /// </summary>
                [DllImport("libproto", EntryPoint = "clear_Proto_Account_TaskAward_GetTaskAward", CallingConvention = CallingConvention.Cdecl)]
			    public static extern void Clear(IntPtr obj);

			    /// <summary>
			    /// copy GetTaskAward
			    /// </summary>
                [DllImport("libproto", EntryPoint = "copyfrom_Proto_Account_TaskAward_GetTaskAward", CallingConvention = CallingConvention.Cdecl)]
			    public static extern void CopyFrom(IntPtr obj, IntPtr from);

			    /// <summary>
			    /// Parse from buffer
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_GetTaskAward_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			    public static extern int Parse(IntPtr obj, IntPtr buf, int size);

			    /// <summary>
			    /// Serialize to buffer
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_GetTaskAward_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

			    /// <summary>
			    /// has_account
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_GetTaskAward_has_account", CallingConvention = CallingConvention.Cdecl)]
			    private static extern int _has_account(IntPtr obj);

			    /// <summary>
			    /// Presence flag for account. It is true only when the native call returns exactly
			    /// 1.
			    /// </summary>
			    public static bool has_account(IntPtr obj) {
				    return _has_account(obj) == 1;
			    }

			    /// <summary>
			    /// set_account
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_GetTaskAward_set_account", CallingConvention = CallingConvention.Cdecl)]
			    public static extern void set_account(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

			    /// <summary>
			    /// get_account
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_GetTaskAward_get_account", CallingConvention = CallingConvention.Cdecl)]
			    private static extern IntPtr _get_account(IntPtr obj, ref int len);
                /// <summary>
                /// Follows the same copy-then-decode steps as ServerVerify.get_uuid. The pointer
                /// and the byte count come back from one native call, so no separate length query
                /// is needed. The result is a managed copy that does not depend on the native
                /// buffer.
                /// </summary>
                public static string get_account(IntPtr obj) {
                    int length = 0;
                    IntPtr p = _get_account(obj, ref length);
                    // A negative byte count from the native side throws here, before Marshal.Copy
                    // touches any memory.
                    var arr = new byte[length];
                    Marshal.Copy(p, arr, 0, length);
                    return UTF8Encoding.UTF8.GetString(arr);
                }

			    /// <summary>
			    /// has_openid
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_GetTaskAward_has_openid", CallingConvention = CallingConvention.Cdecl)]
			    private static extern int _has_openid(IntPtr obj);

			    /// <summary>
			    /// Presence flag for openid, compared strictly against 1.
			    /// </summary>
			    public static bool has_openid(IntPtr obj) {
				    return _has_openid(obj) == 1;
			    }

			    /// <summary>
			    /// set_openid
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_GetTaskAward_set_openid", CallingConvention = CallingConvention.Cdecl)]
			    public static extern void set_openid(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

			    /// <summary>
			    /// get_openid
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_GetTaskAward_get_openid", CallingConvention = CallingConvention.Cdecl)]
			    private static extern IntPtr _get_openid(IntPtr obj, ref int len);
                /// <summary>
                /// Returns openid decoded from the bytes the native side reports. For example, a
                /// reported length of 5 copies exactly 5 bytes, with no terminator expected or
                /// included.
                /// </summary>
                public static string get_openid(IntPtr obj) {
                    int length = 0;
                    IntPtr p = _get_openid(obj, ref length);
                    var arr = new byte[length];
                    Marshal.Copy(p, arr, 0, length);
                    return UTF8Encoding.UTF8.GetString(arr);
                }

			    /// <summary>
			    /// has_openkey
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_GetTaskAward_has_openkey", CallingConvention = CallingConvention.Cdecl)]
			    private static extern int _has_openkey(IntPtr obj);

			    /// <summary>
			    /// Presence flag for openkey, under the same exact-1 rule as the other fields.
			    /// </summary>
			    public static bool has_openkey(IntPtr obj) {
				    return _has_openkey(obj) == 1;
			    }

			    /// <summary>
			    /// set_openkey
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_GetTaskAward_set_openkey", CallingConvention = CallingConvention.Cdecl)]
			    public static extern void set_openkey(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

			    /// <summary>
			    /// get_openkey
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_GetTaskAward_get_openkey", CallingConvention = CallingConvention.Cdecl)]
			    private static extern IntPtr _get_openkey(IntPtr obj, ref int len);
                /// <summary>
                /// Reads openkey through the shared length-counted path. Marshal.Copy takes exactly
                /// length bytes, so a zero byte inside that run decodes as a '\0' character instead
                /// of ending the string early.
                /// </summary>
                public static string get_openkey(IntPtr obj) {
                    int length = 0;
                    IntPtr p = _get_openkey(obj, ref length);
                    var arr = new byte[length];
                    Marshal.Copy(p, arr, 0, length);
                    return UTF8Encoding.UTF8.GetString(arr);
                }

			    /// <summary>
			    /// has_userip
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_GetTaskAward_has_userip", CallingConvention = CallingConvention.Cdecl)]
			    private static extern int _has_userip(IntPtr obj);

			    /// <summary>
			    /// Presence flag for userip.
			    /// </summary>
			    public static bool has_userip(IntPtr obj) {
				    return _has_userip(obj) == 1;
			    }

			    /// <summary>
			    /// set_userip
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_GetTaskAward_set_userip", CallingConvention = CallingConvention.Cdecl)]
			    public static extern void set_userip(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

			    /// <summary>
			    /// get_userip
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_GetTaskAward_get_userip", CallingConvention = CallingConvention.Cdecl)]
			    private static extern IntPtr _get_userip(IntPtr obj, ref int len);
                /// <summary>
                /// Returns userip as decoded UTF-8 text. No numeric parsing or byte-order handling
                /// takes place here.
                /// </summary>
                public static string get_userip(IntPtr obj) {
                    int length = 0;
                    IntPtr p = _get_userip(obj, ref length);
                    var arr = new byte[length];
                    Marshal.Copy(p, arr, 0, length);
                    return UTF8Encoding.UTF8.GetString(arr);
                }
            }

            /// <summary>
            /// A nested result message with a string account and a repeated int field, awardids.
            /// Three exports handle the repeated field: awardids_size returns the element count,
            /// add_awardids takes one int by value, and get_awardids reads one element by index.
            /// The index goes straight to the native side with no managed bounds check. The C# name
            /// awardids_size binds to the export spelled size_awardids, so only the EntryPoint
            /// string has to match the native symbol.
            /// </summary>
            public class TaskAwardResult {
                /// <summary>
			    /// create TaskAwardResult
			    /// </summary>
                [DllImport("libproto", EntryPoint = "create_Proto_Account_TaskAward_TaskAwardResult", CallingConvention = CallingConvention.Cdecl)]
			    public static extern IntPtr Create();

			    /// <summary>
			    /// free TaskAwardResult
			    /// </summary>
                [DllImport("libproto", EntryPoint = "free_Proto_Account_TaskAward_TaskAwardResult", CallingConvention = CallingConvention.Cdecl)]
			    public static extern void Free(IntPtr obj);

			    /// <summary>
			    /// clear TaskAwardResult
			    /// </summary>
                [DllImport("libproto", EntryPoint = "clear_Proto_Account_TaskAward_TaskAwardResult", CallingConvention = CallingConvention.Cdecl)]
			    public static extern void Clear(IntPtr obj);

			    /// <summary>
			    /// copy TaskAwardResult
			    /// </summary>
                [DllImport("libproto", EntryPoint = "copyfrom_Proto_Account_TaskAward_TaskAwardResult", CallingConvention = CallingConvention.Cdecl)]
			    public static extern void CopyFrom(IntPtr obj, IntPtr from);

			    /// <summary>
			    /// Parse from buffer
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_TaskAwardResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			    public static extern int Parse(IntPtr obj, IntPtr buf, int size);

			    /// <summary>
			    /// Serialize to buffer
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_TaskAwardResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

			    /// <summary>
			    /// has_account
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_TaskAwardResult_has_account", CallingConvention = CallingConvention.Cdecl)]
			    private static extern int _has_account(IntPtr obj);

			    /// <summary>
			    /// Presence flag for this message's own account field. It is separate from
			    /// GetTaskAward's account even though the wrapper code is identical, because each
			    /// binds to a different export.
			    /// </summary>
			    public static bool has_account(IntPtr obj) {
				    return _has_account(obj) == 1;
			    }

			    /// <summary>
			    /// set_account
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_TaskAwardResult_set_account", CallingConvention = CallingConvention.Cdecl)]
			    public static extern void set_account(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

			    /// <summary>
			    /// get_account
			    /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_TaskAwardResult_get_account", CallingConvention = CallingConvention.Cdecl)]
			    private static extern IntPtr _get_account(IntPtr obj, ref int len);
                /// <summary>
                /// Reads account through this message's own export. The byte count written into
                /// length sets both the array size and the copy length. For example, 4 reported
                /// bytes give a 4-byte array, whatever number of characters they decode to.
                /// </summary>
                public static string get_account(IntPtr obj) {
                    int length = 0;
                    IntPtr p = _get_account(obj, ref length);
                    var arr = new byte[length];
                    Marshal.Copy(p, arr, 0, length);
                    return UTF8Encoding.UTF8.GetString(arr);
                }

                /// <summary>
			    /// size_awardids
			    /// </summary>
			    [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_TaskAwardResult_size_awardids", CallingConvention = CallingConvention.Cdecl)]
			    public static extern int awardids_size(IntPtr obj);

			    /// <summary>
			    /// add_awardids
			    /// </summary>
			    [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_TaskAwardResult_add_awardids", CallingConvention = CallingConvention.Cdecl)]
			    public static extern void add_awardids(IntPtr obj, int val);

			    /// <summary>
			    /// get_awardids
			    /// </summary>
			    [DllImport("libproto", EntryPoint = "Proto_Account_TaskAward_TaskAwardResult_get_awardids", CallingConvention = CallingConvention.Cdecl)]
			    public static extern int get_awardids(IntPtr obj, int index);
            }
        }

        /// <summary>
        /// Result codes with explicit values 0 through 6, so a native int can be cast straight to
        /// CardResult. The cast never fails: an int outside that range, such as 9, becomes a
        /// CardResult that matches no named member. Code that switches on it therefore needs a
        /// default branch. Keep the numbers fixed when editing, because a cast compares numbers,
        /// not names.
        /// </summary>
        public enum CardResult {
            /// <summary>
            /// Ok is the zero value, so default(CardResult) and an unassigned CardResult field both
            /// read as Ok.
            /// </summary>
            Ok = 0,
            Failed = 1,
            TimeOut = 2,
            Used = 3,
            NoCard = 4,
            Limited = 5,
            Expired = 6,
        }

    }

    /// <summary>
    /// A top-level message with an int achievepoint, a nested info message reached only by handle,
    /// and a repeated int list, last_achieve. The repeated list uses the same size/add/get-by-index
    /// trio as TaskAwardResult.awardids, again with no managed bounds check on the index. info has
    /// no setter here, so the IntPtr from get_info is the only way into it.
    /// </summary>
    public class AchieveData {
        /// <summary>
        /// create AchieveData
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_AchieveData", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        /// <summary>
        /// free AchieveData
        /// </summary>
        [DllImport("libproto", EntryPoint = "free_Proto_AchieveData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        /// <summary>
        /// clear AchieveData
        /// </summary>
        [DllImport("libproto", EntryPoint = "clear_Proto_AchieveData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        /// <summary>
        /// copy AchieveData
        /// </summary>
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_AchieveData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);

        /// <summary>
        /// Parse from buffer
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AchieveData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        /// <summary>
        /// Serialize to buffer
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AchieveData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        /// <summary>
        /// has_achievepoint
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AchieveData_has_achievepoint", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_achievepoint(IntPtr obj);

        /// <summary>
        /// Presence flag for achievepoint. get_achievepoint returns a bare int with no flag, so use
        /// this check when presence matters.
        /// </summary>
        public static bool has_achievepoint(IntPtr obj) {
            return _has_achievepoint(obj) == 1;
        }

        /// <summary>
        /// set_achievepoint
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AchieveData_set_achievepoint", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_achievepoint(IntPtr obj, int val);

        /// <summary>
        /// get_achievepoint
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AchieveData_get_achievepoint", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_achievepoint(IntPtr obj);

        /// <summary>
        /// has_info
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AchieveData_has_info", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_info(IntPtr obj);

        /// <summary>
        /// Presence flag for the info sub-message, tested with the exact-1 rule. Check it before
        /// get_info when an absent info must be handled differently.
        /// </summary>
        public static bool has_info(IntPtr obj) {
            return _has_info(obj) == 1;
        }

        /// <summary>
        /// get_info
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AchieveData_get_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_info(IntPtr obj);

        /// <summary>
        /// size_last_achieve
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AchieveData_size_last_achieve", CallingConvention = CallingConvention.Cdecl)]
        public static extern int last_achieve_size(IntPtr obj);

        /// <summary>
        /// add_last_achieve
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AchieveData_add_last_achieve", CallingConvention = CallingConvention.Cdecl)]
        public static extern void add_last_achieve(IntPtr obj, int val);

        /// <summary>
        /// get_last_achieve
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AchieveData_get_last_achieve", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_last_achieve(IntPtr obj, int index);

    }

    public partial class ActGroupFeteData {
        /// <summary>
		/// create ActGroupFeteData
		/// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_ActGroupFeteData", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		/// <summary>
		/// free ActGroupFeteData
		/// </summary>
        [DllImport("libproto", EntryPoint = "free_Proto_ActGroupFeteData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		/// <summary>
		/// clear ActGroupFeteData
		/// </summary>
        [DllImport("libproto", EntryPoint = "clear_Proto_ActGroupFeteData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		/// <summary>
		/// copy ActGroupFeteData
		/// </summary>
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_ActGroupFeteData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		/// <summary>
		/// Parse from buffer
		/// </summary>
        [DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		/// <summary>
		/// Serialize to buffer
		/// </summary>
        [DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		/// <summary>
		/// has_ikon_info
		/// </summary>
        [DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_has_ikon_info", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_ikon_info(IntPtr obj);

		/// <summary>
		/// Presence flag for ikon_info. The matching get_ikon_info returns an IntPtr sub-message
		/// handle, not a value, so reading the field means passing that handle to the nested type's
		/// functions.
		/// </summary>
		public static bool has_ikon_info(IntPtr obj) {
			return _has_ikon_info(obj) == 1;
		}

		/// <summary>
		/// get_ikon_info
		/// </summary>
        [DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_get_ikon_info", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_ikon_info(IntPtr obj);

        /// <summary>
        /// A nested message with one repeated field, info, whose elements are messages rather than
        /// ints. add_info takes no value and returns an IntPtr, so element content is supplied
        /// through that handle instead of as an argument. This differs from add_awardids and
        /// add_last_achieve, which each take an int. info_size gives the count, and get_info
        /// returns an element handle by index, with no managed bounds check before the native call.
        /// </summary>
        public class HistoryAction {
            /// <summary>
		    /// create HistoryAction
		    /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_ActGroupFeteData_HistoryAction", CallingConvention = CallingConvention.Cdecl)]
		    public static extern IntPtr Create();

		    /// <summary>
		    /// free HistoryAction
		    /// </summary>
            [DllImport("libproto", EntryPoint = "free_Proto_ActGroupFeteData_HistoryAction", CallingConvention = CallingConvention.Cdecl)]
		    public static extern void Free(IntPtr obj);

		    /// <summary>
		    /// clear HistoryAction
		    /// </summary>
            [DllImport("libproto", EntryPoint = "clear_Proto_ActGroupFeteData_HistoryAction", CallingConvention = CallingConvention.Cdecl)]
		    public static extern void Clear(IntPtr obj);

		    /// <summary>
		    /// copy HistoryAction
		    /// </summary>
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_ActGroupFeteData_HistoryAction", CallingConvention = CallingConvention.Cdecl)]
		    public static extern void CopyFrom(IntPtr obj, IntPtr from);

		    /// <summary>
		    /// Parse from buffer
		    /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_HistoryAction_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		    public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		    /// <summary>
		    /// Serialize to buffer
		    /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_HistoryAction_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		    /// <summary>
		    /// size_info
		    /// </summary>
		    [DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_HistoryAction_size_info", CallingConvention = CallingConvention.Cdecl)]
		    public static extern int info_size(IntPtr obj);

		    /// <summary>
		    /// add_info
		    /// </summary>
		    [DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_HistoryAction_add_info", CallingConvention = CallingConvention.Cdecl)]
		    public static extern IntPtr add_info(IntPtr obj);

		    /// <summary>
		    /// get_info
		    /// </summary>
		    [DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_HistoryAction_get_info", CallingConvention = CallingConvention.Cdecl)]
		    public static extern IntPtr get_info(IntPtr obj, int index);
        }
    }

}
