/*
 * Exposes native protocol messages for group features to C# as static P/Invoke entry points into
 * the libproto library, with one nested class per message type. Every message lives on the native
 * side and is reached only through an IntPtr handle, which each method takes as its first
 * argument; none of these classes holds state of its own. Integer fields pass straight through,
 * while the private has, get and set imports for flags are wrapped so callers see bool instead of
 * int. String getters share one pattern: the native call reports a byte length through a ref
 * parameter and returns a pointer, and the wrapper copies that many bytes into a managed array and
 * decodes them as UTF-8. String setters go the other way, handing the string to native code as a
 * null-terminated UTF-16 pointer.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

public partial class Proto
{
    public partial class Group
{
    public partial class GroupListJoin
    {
        /// <summary>
        /// Reads the group name of the message behind obj by asking native code for a pointer and a
        /// byte count, then copying and decoding those bytes. The result is a new managed string,
        /// so it does not depend on the native buffer once the method returns.
        /// </summary>
        public static string get_group_name(IntPtr obj)
        {

            // Starts at zero and is overwritten by the native call through the ref parameter; the
            // byte count has to come back before the array below can be sized.
            int len = 0;
            IntPtr ptr = _get_group_name(obj,  ref  len);
            // Sized from the reported length, so a length of 0 gives an empty array, Marshal.Copy
            // copies nothing and the method returns an empty string; a negative length would make
            // this allocation throw OverflowException.
            byte[] data=new byte[len];
            Marshal.Copy(ptr, data, 0, (int)len);
            // The length counts UTF-8 bytes, not characters: a name of three ASCII letters plus
            // one two-byte character arrives as len 5 and decodes to a 4-character string. Byte
            // sequences that are not valid UTF-8 are replaced with U+FFFD rather than throwing.
            return Encoding.UTF8.GetString(data);
        }
    }

    /// <summary>
    /// Wraps a message holding a repeated list of request_info entries; elements are reached one at
    /// a time by count and index, and the list is never copied out as a whole.
    /// </summary>
    public class GroupRequestInfoList
    {
        /// <summary>
        /// Every import names libproto and Cdecl. The entry point string must match the exported
        /// native symbol exactly, or the first call throws EntryPointNotFoundException, and the
        /// calling convention must match how the native function was built.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_Group_GroupRequestInfoList", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_Group_GroupRequestInfoList", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   Free(IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_Group_GroupRequestInfoList", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_Group_GroupRequestInfoList", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   CopyFrom(IntPtr obj, IntPtr from);
        /// <summary>
        /// Callers pass a raw pointer plus a byte count, so the memory behind buf must stay valid
        /// and unmoved for the whole call, for example memory from Marshal.AllocHGlobal or a pinned
        /// array. The int result is passed back from native code unchanged.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupRequestInfoList_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupRequestInfoList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    Serialize(IntPtr obj, IntPtr buf, int size);
        /// <summary>
        /// Returns the element count reported by native code; this is the bound to loop against
        /// when reading entries with get_request_info.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupRequestInfoList_size_request_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern int       request_info_size(IntPtr obj);
        /// <summary>
        /// Appends a new element on the native side and returns its handle, which is then filled in
        /// through the element message's own setters.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupRequestInfoList_add_request_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr       add_request_info(IntPtr obj);
        /// <summary>
        /// Returns a handle to the element at index. The index is passed through without any range
        /// check on the C# side, so callers keep it within the count from request_info_size.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupRequestInfoList_get_request_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr       get_request_info(IntPtr obj, int index);
    }


    /// <summary>
    /// Wraps a message with an integer sn and a boolean result_flag. sn's setter and getter are
    /// public imports taking int directly, while result_flag goes through private imports and the
    /// bool wrappers below.
    /// </summary>
    public class GroupRequestReulst
    {
        [DllImport("libproto", EntryPoint = "create_Proto_Group_GroupRequestReulst", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_Group_GroupRequestReulst", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   Free(IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_Group_GroupRequestReulst", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_Group_GroupRequestReulst", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   CopyFrom(IntPtr obj, IntPtr from);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupRequestReulst_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupRequestReulst_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    Serialize(IntPtr obj, IntPtr buf, int size);
        /// <summary>
        /// Private import, because native presence checks return int; callers use has_sn below
        /// instead.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupRequestReulst_has_sn", CallingConvention = CallingConvention.Cdecl)]
        static extern int   _has_sn(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupRequestReulst_set_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   set_sn(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupRequestReulst_get_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    get_sn(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupRequestReulst_has_result_flag", CallingConvention = CallingConvention.Cdecl)]
        static extern int   _has_result_flag(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupRequestReulst_set_result_flag", CallingConvention = CallingConvention.Cdecl)]
        static extern void   _set_result_flag(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupRequestReulst_get_result_flag", CallingConvention = CallingConvention.Cdecl)]
        static extern int    _get_result_flag(IntPtr obj);
        /// <summary>
        /// Only an exact 1 counts as present: a native return of 0 gives false, and so would any
        /// other value such as 2 or -1.
        /// </summary>
        public static bool has_sn(IntPtr obj) { return _has_sn(obj) == 1; }
        public static bool has_result_flag(IntPtr obj) { return _has_result_flag(obj) == 1; }
        /// <summary>
        /// Maps true to 1 and false to 0 before crossing into native code, so this path only ever
        /// sends those two values.
        /// </summary>
        public static void set_result_flag(IntPtr obj, bool val) { _set_result_flag(obj, val ? 1 : 0); }
        public static bool get_result_flag(IntPtr obj) { return _get_result_flag(obj) == 1; }
    }

    /// <summary>
    /// Wraps a message with a join flag (bool), a join count (int) and a join name (string). Each
    /// field has its own presence check, separate from its getter.
    /// </summary>
    public class GroupSyncRequestInfo
    {
        [DllImport("libproto", EntryPoint = "create_Proto_Group_GroupSyncRequestInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_Group_GroupSyncRequestInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   Free(IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_Group_GroupSyncRequestInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_Group_GroupSyncRequestInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   CopyFrom(IntPtr obj, IntPtr from);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupSyncRequestInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupSyncRequestInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    Serialize(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupSyncRequestInfo_has_join_flag", CallingConvention = CallingConvention.Cdecl)]
        static extern int   _has_join_flag(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupSyncRequestInfo_set_join_flag", CallingConvention = CallingConvention.Cdecl)]
        static extern void   _set_join_flag(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupSyncRequestInfo_get_join_flag", CallingConvention = CallingConvention.Cdecl)]
        static extern int    _get_join_flag(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupSyncRequestInfo_has_join_count", CallingConvention = CallingConvention.Cdecl)]
        static extern int   _has_join_count(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupSyncRequestInfo_set_join_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   set_join_count(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupSyncRequestInfo_get_join_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    get_join_count(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupSyncRequestInfo_has_join_name", CallingConvention = CallingConvention.Cdecl)]
        static extern int   _has_join_name(IntPtr obj);
        /// <summary>
        /// The string is marshalled as a null-terminated UTF-16 pointer that is valid only for the
        /// duration of the call, so native code must copy it if it keeps the value. Reading it back
        /// goes through get_join_name, which decodes UTF-8 bytes instead.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupSyncRequestInfo_set_join_name", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   set_join_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupSyncRequestInfo_get_join_name", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr    _get_join_name(IntPtr obj, ref int len);
        /// <summary>
        /// Thin bool adapters over the private imports above, with the same rule as elsewhere in
        /// this file: only a native 1 reads as true, and set sends 1 or 0.
        /// </summary>
        public static bool has_join_flag(IntPtr obj) { return _has_join_flag(obj) == 1; }
        public static void set_join_flag(IntPtr obj, bool val) { _set_join_flag(obj, val ? 1 : 0); }
        public static bool get_join_flag(IntPtr obj) { return _get_join_flag(obj) == 1; }
        public static bool has_join_count(IntPtr obj) { return _has_join_count(obj) == 1; }
        public static bool has_join_name(IntPtr obj) { return _has_join_name(obj) == 1; }
        /// <summary>
        /// Same length, copy and decode steps as the other string getters; with len 0 it returns an
        /// empty string. It does not consult has_join_name, so presence has to be checked
        /// separately.
        /// </summary>
        public static string get_join_name(IntPtr obj)
        {

            int len = 0;
            IntPtr ptr = _get_join_name(obj,  ref  len);
            byte[] data=new byte[len];
            Marshal.Copy(ptr, data, 0, (int)len);
            return Encoding.UTF8.GetString(data);
        }
    }

    /// <summary>
    /// Wraps a message with a single boolean field, is_weal, exposed through has, set and get
    /// wrappers over int imports.
    /// </summary>
    public class GroupWeal
    {
        [DllImport("libproto", EntryPoint = "create_Proto_Group_GroupWeal", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_Group_GroupWeal", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   Free(IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_Group_GroupWeal", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_Group_GroupWeal", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   CopyFrom(IntPtr obj, IntPtr from);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupWeal_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupWeal_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    Serialize(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupWeal_has_is_weal", CallingConvention = CallingConvention.Cdecl)]
        static extern int   _has_is_weal(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupWeal_set_is_weal", CallingConvention = CallingConvention.Cdecl)]
        static extern void   _set_is_weal(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_Group_GroupWeal_get_is_weal", CallingConvention = CallingConvention.Cdecl)]
        static extern int    _get_is_weal(IntPtr obj);
        /// <summary>
        /// A native result of 1 reads as true and anything else as false, so neither has_is_weal
        /// nor get_is_weal throws on an unexpected value.
        /// </summary>
        public static bool has_is_weal(IntPtr obj) { return _has_is_weal(obj) == 1; }
        public static void set_is_weal(IntPtr obj, bool val) { _set_is_weal(obj, val ? 1 : 0); }
        public static bool get_is_weal(IntPtr obj) { return _get_is_weal(obj) == 1; }
    }

    /// <summary>
    /// Wraps a message carrying an action from the nested Type enum, a group_sn and group_name, and
    /// two more sn and name pairs, player_sn and player_name plus your_sn and your_name.
    /// </summary>
    public class InviteJoin
    {
        /// <summary>
        /// Values are fixed at 1, 2 and 3 with no member for 0, so default(Type) matches no named
        /// member. The underlying type is int, so values cross to native code as plain ints.
        /// </summary>
        public enum Type{
            Request = 1,
            Agree = 2,
            Refuse = 3,
        }
        [DllImport("libproto", EntryPoint = "create_Proto_Group_InviteJoin", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_Group_InviteJoin", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   Free(IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_Group_InviteJoin", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_Group_InviteJoin", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   CopyFrom(IntPtr obj, IntPtr from);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    Serialize(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_has_action", CallingConvention = CallingConvention.Cdecl)]
        static extern int   _has_action(IntPtr obj);
        /// <summary>
        /// set_action and get_action marshal Type directly as its int value; for example, Agree
        /// goes across as 2. A native value outside 1 to 3 comes back as an unnamed Type value
        /// rather than an error, so a switch on it needs a default case.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_set_action", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   set_action(IntPtr obj, Type val);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_get_action", CallingConvention = CallingConvention.Cdecl)]
        public static extern Type    get_action(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_has_group_name", CallingConvention = CallingConvention.Cdecl)]
        static extern int   _has_group_name(IntPtr obj);
        /// <summary>
        /// Like the other string setters in this class, this passes a null-terminated UTF-16
        /// pointer that lasts only for the call, while get_group_name reads UTF-8 bytes back.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_set_group_name", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   set_group_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_get_group_name", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr    _get_group_name(IntPtr obj,ref int len);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_has_group_sn", CallingConvention = CallingConvention.Cdecl)]
        static extern int   _has_group_sn(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_set_group_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   set_group_sn(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_get_group_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    get_group_sn(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_has_player_name", CallingConvention = CallingConvention.Cdecl)]
        static extern int   _has_player_name(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_set_player_name", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   set_player_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_get_player_name", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr    _get_player_name(IntPtr obj,ref int len);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_has_your_sn", CallingConvention = CallingConvention.Cdecl)]
        static extern int   _has_your_sn(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_set_your_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   set_your_sn(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_get_your_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    get_your_sn(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_has_your_name", CallingConvention = CallingConvention.Cdecl)]
        static extern int   _has_your_name(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_set_your_name", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   set_your_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_get_your_name", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr    _get_your_name(IntPtr obj,ref int len);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
        static extern int   _has_player_sn(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   set_player_sn(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_Group_InviteJoin_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    get_player_sn(IntPtr obj);
        /// <summary>
        /// Each has_ wrapper here follows the exact-1 rule. The int fields group_sn, your_sn and
        /// player_sn use public imports directly and need no wrapper.
        /// </summary>
        public static bool has_action(IntPtr obj) { return _has_action(obj) == 1; }
        public static bool has_group_name(IntPtr obj) { return _has_group_name(obj) == 1; }
        /// <summary>
        /// Same shape as GroupListJoin.get_group_name but bound to this class's own import, so each
        /// reads its own native message type and the two should not be given the same handle.
        /// </summary>
        public static string get_group_name(IntPtr obj)
        {

            int len = 0;
            IntPtr ptr = _get_group_name(obj,  ref  len);
            byte[] data=new byte[len];
            Marshal.Copy(ptr, data, 0, (int)len);
            return Encoding.UTF8.GetString(data);
        }
        public static bool has_group_sn(IntPtr obj) { return _has_group_sn(obj) == 1; }
        public static bool has_player_name(IntPtr obj) { return _has_player_name(obj) == 1; }
        /// <summary>
        /// Copies len bytes from the returned pointer into a new array before decoding, so the
        /// returned string does not depend on the native buffer afterwards.
        /// </summary>
        public static string get_player_name(IntPtr obj)
        {

            int len = 0;
            IntPtr ptr = _get_player_name(obj,  ref  len);
            byte[] data=new byte[len];
            Marshal.Copy(ptr, data, 0, (int)len);
            return Encoding.UTF8.GetString(data);
        }
        public static bool has_your_sn(IntPtr obj) { return _has_your_sn(obj) == 1; }
        public static bool has_your_name(IntPtr obj) { return _has_your_name(obj) == 1; }
        /// <summary>
        /// Reads your_name with the same length-then-copy sequence. The length must come from this
        /// call's ref output and not from an earlier call, because each field's byte count differs.
        /// </summary>
        public static string get_your_name(IntPtr obj)
        {

            int len = 0;
            IntPtr ptr = _get_your_name(obj,  ref  len);
            byte[] data=new byte[len];
            Marshal.Copy(ptr, data, 0, (int)len);
            return Encoding.UTF8.GetString(data);
        }
        public static bool has_player_sn(IntPtr obj) { return _has_player_sn(obj) == 1; }
    }

    /// <summary>
    /// Wraps a message with only a group_sn field, exposing the int getter and setter as public
    /// imports and presence as a bool.
    /// </summary>
    public class Join
    {
        [DllImport("libproto", EntryPoint = "create_Proto_Group_Join", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_Group_Join", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   Free(IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_Group_Join", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_Group_Join", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   CopyFrom(IntPtr obj, IntPtr from);
        [DllImport("libproto", EntryPoint = "Proto_Group_Join_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_Group_Join_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    Serialize(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_Group_Join_has_group_sn", CallingConvention = CallingConvention.Cdecl)]
        static extern int   _has_group_sn(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Group_Join_set_group_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern void   set_group_sn(IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_Group_Join_get_group_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern int    get_group_sn(IntPtr obj);
        /// <summary>
        /// Returns true only when native code reports exactly 1; every other value, including
        /// negatives, reads as absent.
        /// </summary>
        public static bool has_group_sn(IntPtr obj) { return _has_group_sn(obj) == 1; }
    }
}
}
