/*
 * Binds a native protocol-message library to C#. Each type here is a static set of functions over
 * an opaque IntPtr handle owned by that library, and no managed object holds message state. A
 * caller gets a handle from Create and fills it with set_ calls or with Parse from a native
 * buffer. It then reads fields with has_/get_ calls or writes the message out with Serialize, and
 * finally releases the handle with Free. Scalars pass straight through, has_ wrappers turn a
 * native int flag into a bool, and string getters copy a counted native byte range into a managed
 * UTF-8 string. Repeated and nested messages come back as further raw handles obtained from their
 * parent handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using ICSharpCode.SharpZipLib.GZip;

public partial class Proto
{
    public partial class C2SActivity
    {
        // 跨服活动的 subid 取值
        public static class CrossActiveSubType
        {
            /// <summary>
            /// These are C# const values, so callers in other assemblies compile the number itself
            /// into their own code and must be rebuilt if a value here changes.
            /// </summary>
            public const int ROOM_DATA = 1;
            public const int RANK_LIST = 2;
            public const int MY_RANK = 3;
        }

        public partial class GroupTerritory
        {
            /// <summary>
            /// Accessors for one territory entry, made of an int id and two string fields. Each
            /// field has a presence test, a setter and a getter, and every method takes the entry's
            /// native handle as its first argument.
            /// </summary>
            public class TerritoryInfo
            {
                /// <summary>
                /// Allocates a native message and returns its handle. The garbage collector does
                /// not track that memory, so each handle from Create needs a matching Free.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_GroupTerritory_TerritoryInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern System.IntPtr Create(); 
                /// <summary>
                /// Releases the native message; after this the handle must not be passed to any
                /// other method here.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_GroupTerritory_TerritoryInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Free(System.IntPtr obj);
                [DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_GroupTerritory_TerritoryInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Clear(System.IntPtr obj);
                /// <summary>
                /// Both arguments must be live handles of this message type; the first is the one
                /// written to and the second the one read from.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_GroupTerritory_TerritoryInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
                /// <summary>
                /// buf must be an unmanaged pointer valid for size bytes during the call, for
                /// example memory from Marshal.AllocHGlobal or a pinned byte array. The int result
                /// is passed through unchanged.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
                /// <summary>
                /// Writes into caller-owned native memory of size bytes. The caller picks that
                /// capacity and must inspect the int result itself, since this wrapper does no
                /// check.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

                /// <summary>
                /// The native presence test returns an int; the public wrapper below maps it to
                /// bool.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfo_has_terr_id", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_terr_id(System.IntPtr obj);
                public static bool has_terr_id(System.IntPtr obj)
                {
                    // Only exactly 1 counts as present. A return of 0, -1 or 2 all read as absent.
                    return _has_terr_id(obj) == 1;
                }
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfo_set_terr_id", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_terr_id(System.IntPtr obj, int val);
                /// <summary>
                /// Returns the stored int with no presence check. A caller that must tell an unset
                /// field from a stored value calls has_terr_id first.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfo_get_terr_id", CallingConvention = CallingConvention.Cdecl)]
                public static extern int get_terr_id(System.IntPtr obj);

                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfo_has_group_leader", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_group_leader(System.IntPtr obj);
                public static bool has_group_leader(System.IntPtr obj)
                {
                    return _has_group_leader(obj) == 1;
                }
                /// <summary>
                /// The string is marshalled as a null-terminated UTF-16 buffer that lives only for
                /// the duration of this call.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfo_set_group_leader", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_group_leader(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
                /// <summary>
                /// Returns a pointer into native memory and writes the number of bytes at that
                /// pointer into len.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfo_get_group_leader", CallingConvention = CallingConvention.Cdecl)]
                private static extern System.IntPtr _get_group_leader(System.IntPtr obj, ref int len);
                public static string get_group_leader(System.IntPtr obj)
                {
                    // len starts at 0 and is filled by the native call through the ref parameter.
                    int len = 0;
                    System.IntPtr ptr = _get_group_leader(obj, ref len);
                    // The array is sized from the count the native side reported, so a len of 0
                    // gives an empty array and an empty string.
                    byte[] bytes = new byte[len];
                    // The bytes are copied out immediately, so the returned string does not depend
                    // on the native memory staying valid afterwards.
                    Marshal.Copy(ptr, bytes, 0, len);
                    // Decodes the copy as UTF-8. For example, len 3 holding the three bytes of a
                    // single CJK character yields a one-character string.
                    return Encoding.UTF8.GetString(bytes);
                }

                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfo_has_group_name", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_group_name(System.IntPtr obj);
                public static bool has_group_name(System.IntPtr obj)
                {
                    return _has_group_name(obj) == 1;
                }
                /// <summary>
                /// Same marshalling as set_group_leader: a temporary null-terminated UTF-16 buffer
                /// for the call only.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfo_set_group_name", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_group_name(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfo_get_group_name", CallingConvention = CallingConvention.Cdecl)]
                private static extern System.IntPtr _get_group_name(System.IntPtr obj, ref int len);
                /// <summary>
                /// Same copy-then-decode path as get_group_leader. The native side reports the byte
                /// count, those bytes are copied into a managed array, and the array is read as
                /// UTF-8.
                /// </summary>
                public static string get_group_name(System.IntPtr obj)
                {
                    int len = 0;
                    System.IntPtr ptr = _get_group_name(obj, ref len);
                    byte[] bytes = new byte[len];
                    Marshal.Copy(ptr, bytes, 0, len);
                    return Encoding.UTF8.GetString(bytes);
                }

            }
            /// <summary>
            /// List message with a repeated info field plus two string fields. The repeated field
            /// is reached only through info_size, add_info and get_info, which deal in element
            /// handles rather than managed copies.
            /// </summary>
            public class TerritoryInfoList
            {
                [DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_GroupTerritory_TerritoryInfoList", CallingConvention = CallingConvention.Cdecl)]
                public static extern System.IntPtr Create(); 
                [DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_GroupTerritory_TerritoryInfoList", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Free(System.IntPtr obj);
                [DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_GroupTerritory_TerritoryInfoList", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Clear(System.IntPtr obj);
                [DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_GroupTerritory_TerritoryInfoList", CallingConvention = CallingConvention.Cdecl)]
                public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfoList_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfoList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

                /// <summary>
                /// The C# name is info_size while the native export ends in size_info; renaming
                /// either side breaks the binding at call time.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfoList_size_info", CallingConvention = CallingConvention.Cdecl)]
                public static extern int info_size(System.IntPtr obj);
                /// <summary>
                /// Appends an element inside the list and returns its handle. That handle comes
                /// from the list, not from a Create call.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfoList_add_info", CallingConvention = CallingConvention.Cdecl)]
                public static extern System.IntPtr add_info(System.IntPtr obj);
                /// <summary>
                /// The index goes to native code exactly as given, with no range check against
                /// info_size here. A read loop therefore runs from 0 to info_size(obj) - 1.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfoList_get_info", CallingConvention = CallingConvention.Cdecl)]
                public static extern System.IntPtr get_info(System.IntPtr obj, int index);

                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfoList_has_first_group_name", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_first_group_name(System.IntPtr obj);
                /// <summary>
                /// Same rule as the other presence tests: only a native 1 becomes true.
                /// </summary>
                public static bool has_first_group_name(System.IntPtr obj)
                {
                    return _has_first_group_name(obj) == 1;
                }
                /// <summary>
                /// Passed as a temporary null-terminated UTF-16 buffer, like the other string
                /// setters in this document.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfoList_set_first_group_name", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_first_group_name(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfoList_get_first_group_name", CallingConvention = CallingConvention.Cdecl)]
                private static extern System.IntPtr _get_first_group_name(System.IntPtr obj, ref int len);
                /// <summary>
                /// The native call reports the byte count through len. That many bytes are copied
                /// into a new array and decoded as UTF-8, so a count of 0 returns an empty string.
                /// </summary>
                public static string get_first_group_name(System.IntPtr obj)
                {
                    int len = 0;
                    System.IntPtr ptr = _get_first_group_name(obj, ref len);
                    byte[] bytes = new byte[len];
                    Marshal.Copy(ptr, bytes, 0, len);
                    return Encoding.UTF8.GetString(bytes);
                }

                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfoList_has_first_player_name", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_first_player_name(System.IntPtr obj);
                public static bool has_first_player_name(System.IntPtr obj)
                {
                    return _has_first_player_name(obj) == 1;
                }
                /// <summary>
                /// String setter for the second text field of the list, marshalled the same way as
                /// set_first_group_name.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfoList_set_first_player_name", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_first_player_name(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_TerritoryInfoList_get_first_player_name", CallingConvention = CallingConvention.Cdecl)]
                private static extern System.IntPtr _get_first_player_name(System.IntPtr obj, ref int len);
                /// <summary>
                /// Same copy path as get_first_group_name. The string is built from a managed copy,
                /// so freeing the list afterwards does not affect it.
                /// </summary>
                public static string get_first_player_name(System.IntPtr obj)
                {
                    int len = 0;
                    System.IntPtr ptr = _get_first_player_name(obj, ref len);
                    byte[] bytes = new byte[len];
                    Marshal.Copy(ptr, bytes, 0, len);
                    return Encoding.UTF8.GetString(bytes);
                }

            }
        }
        /// <summary>
        /// Request message with an int subid plus five optional nested messages. This class exposes
        /// the nested messages only as handles through get_ methods and has no setters for them.
        /// </summary>
        public class GroupTree
        {
            /// <summary>
            /// The constants run from 2 to 6 and share their names with the nested-message
            /// accessors below. None of them has the value 1.
            /// </summary>
            public const int water_tree = 2;
            public const int get_award = 3;
            public const int get_amount_award = 4;
            public const int update_tree_info = 5;
            public const int amount_water_tree = 6;

            /// <summary>
            /// A handle from Create is released with Free. Nested handles from the get_ methods
            /// below are obtained from this parent handle rather than from Create.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_GroupTree", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create(); 
            [DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_GroupTree", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_GroupTree", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_GroupTree", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
            /// <summary>
            /// Fills the handle from size bytes at buf, which must be unmanaged memory valid for
            /// the whole call.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
            /// <summary>
            /// The caller supplies a native buffer and its size; the int result is returned as the
            /// native side gives it.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_has_subid", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_subid(System.IntPtr obj);
            public static bool has_subid(System.IntPtr obj)
            {
                // A native 1 maps to true; every other value maps to false.
                return _has_subid(obj) == 1;
            }
            /// <summary>
            /// Stores the int as given; this wrapper checks nothing against the constants above.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_set_subid", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_subid(System.IntPtr obj, int val);
            /// <summary>
            /// Returns the stored int with no presence check, so an unset subid cannot be told
            /// apart here without has_subid.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_get_subid", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_subid(System.IntPtr obj);

            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_has_water_tree", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_water_tree(System.IntPtr obj);
            /// <summary>
            /// Presence of the water_tree sub-message, with the same exactly-1 rule as the other
            /// presence tests.
            /// </summary>
            public static bool has_water_tree(System.IntPtr obj)
            {
                return _has_water_tree(obj) == 1;
            }
            /// <summary>
            /// Returns a raw handle for the nested message. It is read or written through that
            /// nested type's own accessors, not through GroupTree's.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_get_water_tree", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr get_water_tree(System.IntPtr obj);

            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_has_get_award", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_get_award(System.IntPtr obj);
            public static bool has_get_award(System.IntPtr obj)
            {
                return _has_get_award(obj) == 1;
            }
            /// <summary>
            /// The double get_ in the name comes from a getter prefix applied to a field already
            /// called get_award.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_get_get_award", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr get_get_award(System.IntPtr obj);

            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_has_get_amount_award", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_get_amount_award(System.IntPtr obj);
            public static bool has_get_amount_award(System.IntPtr obj)
            {
                return _has_get_amount_award(obj) == 1;
            }
            /// <summary>
            /// Handle for the get_amount_award sub-message, obtained from the parent handle rather
            /// than from Create.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_get_get_amount_award", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr get_get_amount_award(System.IntPtr obj);

            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_has_update_tree_info", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_update_tree_info(System.IntPtr obj);
            /// <summary>
            /// True only when the native presence flag is exactly 1.
            /// </summary>
            public static bool has_update_tree_info(System.IntPtr obj)
            {
                return _has_update_tree_info(obj) == 1;
            }
            /// <summary>
            /// Returns a handle for the update_tree_info sub-message; its fields are read with
            /// accessors that take that handle.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_get_update_tree_info", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr get_update_tree_info(System.IntPtr obj);

            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_has_amount_water_tree", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_amount_water_tree(System.IntPtr obj);
            public static bool has_amount_water_tree(System.IntPtr obj)
            {
                return _has_amount_water_tree(obj) == 1;
            }
            /// <summary>
            /// Handle for the amount_water_tree sub-message, obtained from the parent like the
            /// other nested getters.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_get_amount_water_tree", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr get_amount_water_tree(System.IntPtr obj);

            /// <summary>
            /// Tree state message with five scalar fields. next_water_time is unsigned and the
            /// others are int, and each field has a presence test, a setter and a getter over the
            /// native handle.
            /// </summary>
            public class UpdateTreeInfo
            {
                /// <summary>
                /// Allocates a standalone instance whose lifetime is the caller's to end with Free.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_GroupTree_UpdateTreeInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern System.IntPtr Create(); 
                [DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_GroupTree_UpdateTreeInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Free(System.IntPtr obj);
                [DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_GroupTree_UpdateTreeInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Clear(System.IntPtr obj);
                [DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_GroupTree_UpdateTreeInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
                /// <summary>
                /// buf must point to unmanaged memory holding at least size bytes for the duration
                /// of the call.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
                /// <summary>
                /// The caller owns buf and its size; the result is not checked here.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_has_next_water_time", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_next_water_time(System.IntPtr obj);
                public static bool has_next_water_time(System.IntPtr obj)
                {
                    return _has_next_water_time(obj) == 1;
                }
                /// <summary>
                /// Takes uint, unlike the other fields of this message. Its range is 0 to
                /// 4294967295, so a caller holding an int must cast it.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_set_next_water_time", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_next_water_time(System.IntPtr obj, uint val);
                /// <summary>
                /// Returns the stored uint without checking has_next_water_time.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_get_next_water_time", CallingConvention = CallingConvention.Cdecl)]
                public static extern uint get_next_water_time(System.IntPtr obj);

                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_has_tree_exp", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_tree_exp(System.IntPtr obj);
                /// <summary>
                /// Presence of tree_exp uses the same exactly-1 mapping as every other test here.
                /// </summary>
                public static bool has_tree_exp(System.IntPtr obj)
                {
                    return _has_tree_exp(obj) == 1;
                }
                /// <summary>
                /// Stores a signed int; the wrapper itself accepts negative values.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_set_tree_exp", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_tree_exp(System.IntPtr obj, int val);
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_get_tree_exp", CallingConvention = CallingConvention.Cdecl)]
                public static extern int get_tree_exp(System.IntPtr obj);

                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_has_tree_level", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_tree_level(System.IntPtr obj);
                /// <summary>
                /// True only when the native flag is 1.
                /// </summary>
                public static bool has_tree_level(System.IntPtr obj)
                {
                    return _has_tree_level(obj) == 1;
                }
                /// <summary>
                /// Passes the int straight to native code with no range check on the level.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_set_tree_level", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_tree_level(System.IntPtr obj, int val);
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_get_tree_level", CallingConvention = CallingConvention.Cdecl)]
                public static extern int get_tree_level(System.IntPtr obj);

                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_has_water_time", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_water_time(System.IntPtr obj);
                /// <summary>
                /// Presence of water_time, which is an int here while next_water_time is a uint.
                /// </summary>
                public static bool has_water_time(System.IntPtr obj)
                {
                    return _has_water_time(obj) == 1;
                }
                /// <summary>
                /// Signed int field, so callers pass values up to 2147483647 without a cast.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_set_water_time", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_water_time(System.IntPtr obj, int val);
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_get_water_time", CallingConvention = CallingConvention.Cdecl)]
                public static extern int get_water_time(System.IntPtr obj);

                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_has_player_tree_level", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_player_tree_level(System.IntPtr obj);
                /// <summary>
                /// Presence of player_tree_level, which is a separate field from tree_level.
                /// </summary>
                public static bool has_player_tree_level(System.IntPtr obj)
                {
                    return _has_player_tree_level(obj) == 1;
                }
                /// <summary>
                /// Stores the int unchanged; this wrapper does not compare it against tree_level.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_set_player_tree_level", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_player_tree_level(System.IntPtr obj, int val);
                /// <summary>
                /// Returns the stored value without a presence check, so has_player_tree_level
                /// tells an unset field from a stored one.
                /// </summary>
                [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_GroupTree_UpdateTreeInfo_get_player_tree_level", CallingConvention = CallingConvention.Cdecl)]
                public static extern int get_player_tree_level(System.IntPtr obj);

            }
        }
    }
}
