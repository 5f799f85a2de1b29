/*
 * Binds a cross-server message and its nested Cross record in native memory through "libproto".
 * The outer message carries an int subid, which callers can set, and five nested parts that come
 * back as raw IntPtr handles; the constants at the top carry the names of those five parts. Cross
 * is built with Create, the set_ calls and Serialize, or is read with Parse and the has_/get_
 * pairs, then released with Free. Strings enter native code as UTF-16 through set_ and come back
 * as UTF-8 bytes through get_, while can_cross crosses the boundary as the int 1 or 0.
 */
using UnityEngine;
using System;
using System.Text;
using System.Runtime.InteropServices;

public partial class Proto
{
    public partial class CrossServer
    {
        /// <summary>
        /// These are compile-time constants, so their values are copied into each calling assembly
        /// at build time, and changing one here needs those callers rebuilt.
        /// </summary>
        public const int ping = 2;
        public const int add_done = 3;
        public const int cross = 4;
        public const int cross_done = 5;
        public const int config = 6;
        [DllImport("libproto", EntryPoint = "create_Proto_CrossServer", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_CrossServer", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_CrossServer", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_CrossServer", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
        [DllImport("libproto", EntryPoint = "Proto_CrossServer_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_CrossServer_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_CrossServer_has_subid", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_subid(System.IntPtr obj);
        /// <summary>
        /// subid is the only field of the outer message with a setter, while the five nested parts
        /// are bound with getters only.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_CrossServer_set_subid", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_subid(System.IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_CrossServer_get_subid", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_subid(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CrossServer_has_ping", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_ping(System.IntPtr obj);
        /// <summary>
        /// Returns a raw handle with no wrapper type or release call tied to it here, and the
        /// matching has_ wrapper reports presence separately.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_CrossServer_get_ping", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_ping(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CrossServer_has_add_done", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_add_done(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CrossServer_get_add_done", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_add_done(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CrossServer_has_cross", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_cross(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CrossServer_get_cross", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_cross(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CrossServer_has_cross_done", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_cross_done(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CrossServer_get_cross_done", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_cross_done(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CrossServer_has_config", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_config(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CrossServer_get_config", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_config(System.IntPtr obj);
        /// <summary>
        /// As in the other bindings, an exact 1 from native code means present and anything else
        /// reads as false.
        /// </summary>
        public static bool has_subid(System.IntPtr obj)
        {
            return _has_subid(obj) == 1;
        }
        public static bool has_ping(System.IntPtr obj)
        {
            return _has_ping(obj) == 1;
        }
        public static bool has_add_done(System.IntPtr obj)
        {
            return _has_add_done(obj) == 1;
        }
        public static bool has_cross(System.IntPtr obj)
        {
            return _has_cross(obj) == 1;
        }
        public static bool has_cross_done(System.IntPtr obj)
        {
            return _has_cross_done(obj) == 1;
        }
        public static bool has_config(System.IntPtr obj)
        {
            return _has_config(obj) == 1;
        }
        /// <summary>
        /// Binds the nested Cross part through its own Proto_CrossServer_Cross_ exports, with a
        /// setter for every field. Integer fields use public extern setters, while the text and
        /// bool fields go through marshaling or conversion.
        /// </summary>
        public class Cross
        {
            [DllImport("libproto", EntryPoint = "create_Proto_CrossServer_Cross", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_CrossServer_Cross", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_CrossServer_Cross", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_CrossServer_Cross", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_player_sn(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_player_sn(System.IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_player_sn(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_has_account", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_account(System.IntPtr obj);
            /// <summary>
            /// LPWStr marshals str as a null-terminated UTF-16 string for the duration of the call,
            /// while get_account reads the text back as UTF-8 bytes, so each direction uses its own
            /// encoding at the boundary.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_set_account", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_account(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_get_account", CallingConvention = CallingConvention.Cdecl)]
            private static extern System.IntPtr _get_account(System.IntPtr obj, ref int len);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_has_key", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_key(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_set_key", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_key(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_get_key", CallingConvention = CallingConvention.Cdecl)]
            private static extern System.IntPtr _get_key(System.IntPtr obj, ref int len);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_has_context", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_context(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_set_context", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_context(System.IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_get_context", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_context(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_has_cross_id", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_cross_id(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_set_cross_id", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_cross_id(System.IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_get_cross_id", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_cross_id(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_has_cross_ip", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_cross_ip(System.IntPtr obj);
            /// <summary>
            /// Passes the text through the same LPWStr path as set_account, as a plain string with
            /// no address parsing on the managed side.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_set_cross_ip", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_cross_ip(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_get_cross_ip", CallingConvention = CallingConvention.Cdecl)]
            private static extern System.IntPtr _get_cross_ip(System.IntPtr obj, ref int len);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_has_cross_port", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_cross_port(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_set_cross_port", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_cross_port(System.IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_get_cross_port", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_cross_port(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_has_server_time", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_server_time(System.IntPtr obj);
            /// <summary>
            /// server_time is a uint in both directions, so 3000000000 passes through intact,
            /// although the same bits read as int would be -1294967296.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_set_server_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_server_time(System.IntPtr obj, uint val);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_get_server_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern uint get_server_time(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_has_can_cross", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_can_cross(System.IntPtr obj);
            /// <summary>
            /// The can_cross setter and getter stay private with int signatures, and the public
            /// bool wrappers at the end of the class do the conversion.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_set_can_cross", CallingConvention = CallingConvention.Cdecl)]
            private static extern void _set_can_cross(System.IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Cross_get_can_cross", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _get_can_cross(System.IntPtr obj);
            public static bool has_player_sn(System.IntPtr obj)
            {
                return _has_player_sn(obj) == 1;
            }
            public static bool has_account(System.IntPtr obj)
            {
                return _has_account(obj) == 1;
            }
            /// <summary>
            /// Decodes the account from UTF-8 bytes whose count the native call writes into len,
            /// for example "ñ1" arriving with len 3 and yielding two characters.
            /// </summary>
            public static string get_account(System.IntPtr obj)
            {
                int len = 0;
                System.IntPtr ret = _get_account(obj, ref len);
                byte[] tmp = new byte[len];
                // Marshal.Copy reads exactly len bytes starting at ret, so ret must point to at
                // least that many readable bytes; a negative len throws one line earlier at the
                // array allocation.
                Marshal.Copy(ret, tmp, 0, len);
                // Invalid UTF-8 becomes U+FFFD replacement characters rather than an exception.
                return Encoding.UTF8.GetString(tmp);
            }
            public static bool has_key(System.IntPtr obj)
            {
                return _has_key(obj) == 1;
            }
            /// <summary>
            /// Uses the same copy-then-decode steps as get_account, against the key export.
            /// </summary>
            public static string get_key(System.IntPtr obj)
            {
                int len = 0;
                System.IntPtr ret = _get_key(obj, ref len);
                byte[] tmp = new byte[len];
                Marshal.Copy(ret, tmp, 0, len);
                return Encoding.UTF8.GetString(tmp);
            }
            public static bool has_context(System.IntPtr obj)
            {
                return _has_context(obj) == 1;
            }
            public static bool has_cross_id(System.IntPtr obj)
            {
                return _has_cross_id(obj) == 1;
            }
            public static bool has_cross_ip(System.IntPtr obj)
            {
                return _has_cross_ip(obj) == 1;
            }
            /// <summary>
            /// Uses the same copy-then-decode steps, and the result is plain text, not a parsed
            /// network address.
            /// </summary>
            public static string get_cross_ip(System.IntPtr obj)
            {
                int len = 0;
                System.IntPtr ret = _get_cross_ip(obj, ref len);
                byte[] tmp = new byte[len];
                Marshal.Copy(ret, tmp, 0, len);
                return Encoding.UTF8.GetString(tmp);
            }
            public static bool has_cross_port(System.IntPtr obj)
            {
                return _has_cross_port(obj) == 1;
            }
            public static bool has_server_time(System.IntPtr obj)
            {
                return _has_server_time(obj) == 1;
            }
            public static bool has_can_cross(System.IntPtr obj)
            {
                return _has_can_cross(obj) == 1;
            }
            /// <summary>
            /// Maps true to 1 and false to 0 before the native call, so native code only ever
            /// receives those two values from this path.
            /// </summary>
            public static void set_can_cross(System.IntPtr obj, bool val)
            {
                _set_can_cross(obj, (val == true ? 1 : 0));
            }
            /// <summary>
            /// Only an exact 1 reads as true, so 0 and any other value, such as 2, give false.
            /// </summary>
            public static bool get_can_cross(System.IntPtr obj)
            {
                return _get_can_cross(obj) == 1;
            }
        }
    }
}
