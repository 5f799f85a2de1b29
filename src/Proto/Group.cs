/*
 * Exposes group-related protocol messages that live in a native library as static C# calls, one
 * nested class per message, with every method taking the native object's IntPtr handle. A caller
 * gets a handle from Create, fills or reads it with the set_, get_ and has_ calls, and turns it
 * into bytes or back with Serialize and Parse; Clear and CopyFrom work on handles that already
 * exist. Numeric fields go straight to the native getters and setters. Presence checks and string
 * reads go through small managed wrappers that turn the native int into a bool, or copy native
 * bytes into a UTF-8 decoded string. No state is kept on the managed side, and no finalizer owns a
 * handle, so each handle's lifetime rests on the caller's matching Free call.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
public partial class Proto
{
    public partial class Group
    {
        /// <summary>
        /// Binds a message with three string fields (name, leader_name, notice) and four numeric
        /// ones. Each string field has a private pointer-and-length import and a public decoding
        /// wrapper, and each numeric field has public get and set imports.
        /// </summary>
        public class QueryGroupInfo
        {
            /// <summary>
            /// Returns a new native handle, which every other member of this class takes as obj;
            /// the managed side never checks it against IntPtr.Zero.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_Group_QueryGroupInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            /// <summary>
            /// Takes the handle from Create; the managed side keeps no record of freed handles, so
            /// the IntPtr must not be passed to any member after this call.
            /// </summary>
            [DllImport("libproto", EntryPoint = "free_Proto_Group_QueryGroupInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            /// <summary>
            /// Acts on an existing handle in place, so the same object can be reused without
            /// another Create.
            /// </summary>
            [DllImport("libproto", EntryPoint = "clear_Proto_Group_QueryGroupInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            /// <summary>
            /// The destination comes first: obj receives the contents of from, and both must be
            /// live handles.
            /// </summary>
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Group_QueryGroupInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            /// <summary>
            /// buf is unmanaged memory, so a managed byte array has to be pinned or copied to
            /// native memory before it is passed here; the native int result comes back unchanged.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// The caller allocates buf and tells native code its capacity in size; the buffer
            /// stays owned by the caller, and the native int result comes back unchanged.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// Raw presence flag, kept private because callers go through has_name, which turns it
            /// into a bool.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_has_name", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_name(IntPtr obj);
            /// <summary>
            /// The string is marshalled as UTF-16 (LPWStr) on the way in, while get_name decodes
            /// what it reads back as UTF-8 bytes; keep this in mind when changing either side.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_set_name", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            /// <summary>
            /// Returns a pointer to the stored bytes and writes their count into len; only get_name
            /// reads this pointer, and it copies the bytes at once.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_get_name", CallingConvention = CallingConvention.Cdecl)]
            private static extern IntPtr _get_name(IntPtr obj, ref int len);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_has_leader_name", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_leader_name(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_set_leader_name", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_leader_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_get_leader_name", CallingConvention = CallingConvention.Cdecl)]
            private static extern IntPtr _get_leader_name(IntPtr obj, ref int len);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_has_level", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_level(IntPtr obj);
            /// <summary>
            /// Numeric fields need no managed wrapper, because ints cross the boundary by value in
            /// both directions.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_set_level", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_level(IntPtr obj,int val);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_get_level", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_level(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_has_member_count", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_member_count(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_set_member_count", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_member_count(IntPtr obj,int val);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_get_member_count", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_member_count(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_has_create_time", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_create_time(IntPtr obj);
            /// <summary>
            /// create_time is unsigned 32-bit, so values above int.MaxValue arrive intact here but
            /// turn negative if a caller casts them to int.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_set_create_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_create_time(IntPtr obj,uint val);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_get_create_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern uint get_create_time(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_has_notice", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_notice(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_set_notice", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_notice(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_get_notice", CallingConvention = CallingConvention.Cdecl)]
            private static extern IntPtr _get_notice(IntPtr obj, ref int len);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_has_fight_value", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_fight_value(IntPtr obj);
            /// <summary>
            /// fight_value is also uint, with the same int-cast caution as create_time.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_set_fight_value", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_fight_value(IntPtr obj,uint val);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupInfo_get_fight_value", CallingConvention = CallingConvention.Cdecl)]
            public static extern uint get_fight_value(IntPtr obj);
    
            /// <summary>
            /// True only when the native call returns exactly 1; a result of 0, -1 or 2 all give
            /// false.
            /// </summary>
            public static bool has_name(IntPtr obj)
            {
                int ret = _has_name(obj);
                return (ret == 1) ? true : false;
            }
            /// <summary>
            /// Works in three steps: ask native code for a pointer and a byte count, copy that many
            /// bytes into a managed array, then decode them as UTF-8. The string it returns does
            /// not depend on native memory, so it stays valid after a later Clear or Free.
            /// </summary>
            public static string get_name(IntPtr obj)
            {
                // Must be passed by ref, because the native call overwrites it with the byte
                // length of the name.
                int len = 0;
                IntPtr pret = _get_name(obj,ref len);
                // Sized from len, so a length of 0 gives an empty array and the method returns an
                // empty string.
                byte[] ret = new byte[len];
                // Copies bytes, not characters: the name café arrives as len 5, since é takes two
                // bytes in UTF-8.
                Marshal.Copy(pret, ret, 0, len);
                // Decoding those 5 bytes gives a 4-character string; Encoding.UTF8 turns invalid
                // byte sequences into replacement characters instead of throwing.
                return Encoding.UTF8.GetString(ret);
            }
            /// <summary>
            /// Same exactly-1 rule as has_name, applied to the leader name.
            /// </summary>
            public static bool has_leader_name(IntPtr obj)
            {
                int ret = _has_leader_name(obj);
                return (ret == 1) ? true : false;
            }
            /// <summary>
            /// Same copy-then-decode steps as get_name, applied to the leader name's bytes.
            /// </summary>
            public static string get_leader_name(IntPtr obj)
            {
                int len = 0;
                IntPtr pret = _get_leader_name(obj,ref len);
                byte[] ret = new byte[len];
                Marshal.Copy(pret, ret, 0, len);
                return Encoding.UTF8.GetString(ret);
            }
            /// <summary>
            /// get_level always returns an int, so this check is the only way shown here to tell
            /// whether a level is present.
            /// </summary>
            public static bool has_level(IntPtr obj)
            {
                int ret = _has_level(obj);
                return (ret == 1) ? true : false;
            }
            /// <summary>
            /// Presence of member_count, using the same exactly-1 test; get_member_count alone
            /// cannot show it.
            /// </summary>
            public static bool has_member_count(IntPtr obj)
            {
                int ret = _has_member_count(obj);
                return (ret == 1) ? true : false;
            }
            /// <summary>
            /// Presence of create_time, which get_create_time cannot show by itself.
            /// </summary>
            public static bool has_create_time(IntPtr obj)
            {
                int ret = _has_create_time(obj);
                return (ret == 1) ? true : false;
            }
            /// <summary>
            /// get_notice does no presence check of its own, so call this first when an absent
            /// notice must be told apart from an empty one.
            /// </summary>
            public static bool has_notice(IntPtr obj)
            {
                int ret = _has_notice(obj);
                return (ret == 1) ? true : false;
            }
            /// <summary>
            /// Same pointer-and-length copy and UTF-8 decode as get_name, applied to the notice
            /// text.
            /// </summary>
            public static string get_notice(IntPtr obj)
            {
                int len = 0;
                IntPtr pret = _get_notice(obj,ref len);
                byte[] ret = new byte[len];
                Marshal.Copy(pret, ret, 0, len);
                return Encoding.UTF8.GetString(ret);
            }
            /// <summary>
            /// Presence of fight_value, read through the same exactly-1 test.
            /// </summary>
            public static bool has_fight_value(IntPtr obj)
            {
                int ret = _has_fight_value(obj);
                return (ret == 1) ? true : false;
            }

        }
        /// <summary>
        /// Binds a message holding the repeated field group_list; elements are reached only as
        /// native handles, either by index or by appending.
        /// </summary>
        public class QueryGroupList
        {
            /// <summary>
            /// Handle for the list message; the element handles that add_group_list and
            /// get_group_list return come from it.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_Group_QueryGroupList", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_Group_QueryGroupList", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_Group_QueryGroupList", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Group_QueryGroupList", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupList_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// Current element count; use it as the loop bound for get_group_list, because indices
            /// are not checked on the managed side.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupList_size_group_list", CallingConvention = CallingConvention.Cdecl)]
            public static extern int group_list_size(IntPtr obj);
            /// <summary>
            /// Appends an element natively and returns its handle, so group_list_size goes up by
            /// one, for example from 2 to 3.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupList_add_group_list", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr add_group_list(IntPtr obj);
            /// <summary>
            /// index goes straight to native code with no managed range check; the returned IntPtr
            /// is an element handle, not a copied value.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Group_QueryGroupList_get_group_list", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_group_list(IntPtr obj,int index);

        }
        /// <summary>
        /// Binds a message with one notice string, handled like QueryGroupInfo's notice: UTF-16 in
        /// through set_notice, UTF-8 bytes out through get_notice.
        /// </summary>
        public class SetNotice
        {
            [DllImport("libproto", EntryPoint = "create_Proto_Group_SetNotice", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_Group_SetNotice", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_Group_SetNotice", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Group_SetNotice", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            [DllImport("libproto", EntryPoint = "Proto_Group_SetNotice_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Group_SetNotice_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// Raw flag behind has_notice.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Group_SetNotice_has_notice", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_notice(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Group_SetNotice_set_notice", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_notice(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            /// <summary>
            /// Writes the byte length into len and returns a pointer that get_notice copies from at
            /// once.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Group_SetNotice_get_notice", CallingConvention = CallingConvention.Cdecl)]
            private static extern IntPtr _get_notice(IntPtr obj, ref int len);
    
            /// <summary>
            /// True only when the native result is exactly 1.
            /// </summary>
            public static bool has_notice(IntPtr obj)
            {
                int ret = _has_notice(obj);
                return (ret == 1) ? true : false;
            }
            /// <summary>
            /// Copies len bytes from the native pointer and decodes them as UTF-8; a len of 0 gives
            /// an empty string.
            /// </summary>
            public static string get_notice(IntPtr obj)
            {
                int len = 0;
                IntPtr pret = _get_notice(obj,ref len);
                byte[] ret = new byte[len];
                Marshal.Copy(pret, ret, 0, len);
                return Encoding.UTF8.GetString(ret);
            }

        }
        /// <summary>
        /// Binds a message that pairs a title string with a signed int player_sn.
        /// </summary>
        public class SetTitle
        {
            [DllImport("libproto", EntryPoint = "create_Proto_Group_SetTitle", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_Group_SetTitle", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_Group_SetTitle", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Group_SetTitle", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            [DllImport("libproto", EntryPoint = "Proto_Group_SetTitle_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Group_SetTitle_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Group_SetTitle_has_title", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_title(IntPtr obj);
            /// <summary>
            /// Marshalled as UTF-16 on the way in, while get_title decodes UTF-8 bytes.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Group_SetTitle_set_title", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_title(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            [DllImport("libproto", EntryPoint = "Proto_Group_SetTitle_get_title", CallingConvention = CallingConvention.Cdecl)]
            private static extern IntPtr _get_title(IntPtr obj, ref int len);
            /// <summary>
            /// player_sn has direct get and set imports; only its presence test is wrapped.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Group_SetTitle_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_player_sn(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Group_SetTitle_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_player_sn(IntPtr obj,int val);
            [DllImport("libproto", EntryPoint = "Proto_Group_SetTitle_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_player_sn(IntPtr obj);
    
            /// <summary>
            /// Maps the native flag to a bool, true only for exactly 1.
            /// </summary>
            public static bool has_title(IntPtr obj)
            {
                int ret = _has_title(obj);
                return (ret == 1) ? true : false;
            }
            /// <summary>
            /// Fetches the pointer and the byte length, copies the bytes, then decodes them as
            /// UTF-8, so the result survives a later Free.
            /// </summary>
            public static string get_title(IntPtr obj)
            {
                int len = 0;
                IntPtr pret = _get_title(obj,ref len);
                byte[] ret = new byte[len];
                Marshal.Copy(pret, ret, 0, len);
                return Encoding.UTF8.GetString(ret);
            }
            /// <summary>
            /// The only way shown to tell whether player_sn is set, since get_player_sn always
            /// returns an int.
            /// </summary>
            public static bool has_player_sn(IntPtr obj)
            {
                int ret = _has_player_sn(obj);
                return (ret == 1) ? true : false;
            }

        }
        /// <summary>
        /// Binds a message pairing an int type with a player_sn; both fields are numeric, so the
        /// only managed wrappers are the two presence checks.
        /// </summary>
        public class SetType
        {
            [DllImport("libproto", EntryPoint = "create_Proto_Group_SetType", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_Group_SetType", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_Group_SetType", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Group_SetType", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            [DllImport("libproto", EntryPoint = "Proto_Group_SetType_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Group_SetType_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Group_SetType_has_type", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_type(IntPtr obj);
            /// <summary>
            /// type goes across as a plain int, and the managed side attaches no meaning or range
            /// to it.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Group_SetType_set_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_type(IntPtr obj,int val);
            [DllImport("libproto", EntryPoint = "Proto_Group_SetType_get_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_type(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Group_SetType_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_player_sn(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Group_SetType_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_player_sn(IntPtr obj,int val);
            [DllImport("libproto", EntryPoint = "Proto_Group_SetType_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_player_sn(IntPtr obj);
    
            /// <summary>
            /// True only when the native presence flag equals 1.
            /// </summary>
            public static bool has_type(IntPtr obj)
            {
                int ret = _has_type(obj);
                return (ret == 1) ? true : false;
            }
            /// <summary>
            /// Same exactly-1 test, applied to player_sn.
            /// </summary>
            public static bool has_player_sn(IntPtr obj)
            {
                int ret = _has_player_sn(obj);
                return (ret == 1) ? true : false;
            }

        }
    }
}
