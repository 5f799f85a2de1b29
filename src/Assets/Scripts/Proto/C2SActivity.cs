/*
 * Exposes native message objects from the libproto library to C# as static P/Invoke functions that
 * act on opaque IntPtr handles, with no managed instances or state of their own. A caller gets a
 * handle from Create, fills it either with set_ calls or by Parse from a byte buffer, reads it
 * with has_ and get_ calls, writes it out with Serialize and releases it with Free. Native flags
 * come back as Int32, and the small wrappers here turn them into bool by testing for exactly 1.
 * Nested message fields and list entries are handed out as further IntPtr handles rather than
 * managed objects. The PalaceTreasure class is partial, so more of its members may sit in other
 * partial declarations.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using sail;

public partial class Proto
{
public partial class C2SActivity
{
    /// <summary>
    /// Binds a message with an integer sn, a string player_name and a boolean success. Every entry
    /// point loads from "libproto" with the Cdecl convention, so names and signatures must match
    /// the native exports exactly or the call fails when it is first made.
    /// </summary>
    public class MonthCardPresented {
        /// <summary>
        /// Returns a handle to native memory that the garbage collector does not track. Nothing
        /// here frees it, so each handle from Create must be passed to Free once the caller is done
        /// with it.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_MonthCardPresented", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
        [DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_MonthCardPresented", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_MonthCardPresented", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
        /// <summary>
        /// Going by the parameter names, obj is the target that receives the contents and from is
        /// the source. Both must be live handles of this same message type.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_MonthCardPresented", CallingConvention = CallingConvention.Cdecl)] public static extern void  CopyFrom(IntPtr obj, IntPtr from);
        /// <summary>
        /// buf must point to at least size bytes of unmanaged memory, so a managed byte[] has to be
        /// pinned or copied out with Marshal first. The Int32 result is passed back without being
        /// checked here, so the caller must read it.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_MonthCardPresented_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Parse(IntPtr obj, IntPtr buf, Int32 size);
        /// <summary>
        /// Writes into a caller-allocated buffer of capacity size and returns the native Int32
        /// result unchanged. The buffer must stay valid for the whole call.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_MonthCardPresented_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Serialize(IntPtr obj, IntPtr buf, Int32 size);
        /// <summary>
        /// Kept private so callers go through has_sn below, which turns the raw Int32 into a bool.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_MonthCardPresented_has_sn", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_sn(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_MonthCardPresented_set_sn", CallingConvention = CallingConvention.Cdecl)] public static extern void set_sn(IntPtr obj, Int32 val);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_MonthCardPresented_get_sn", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 get_sn(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_MonthCardPresented_has_player_name", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_player_name(IntPtr obj);
        /// <summary>
        /// LPWStr marshalling passes the managed string as a null-terminated UTF-16 buffer. The
        /// getter below instead decodes the bytes it gets back as UTF-8, so the two directions use
        /// different encodings at this boundary.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_MonthCardPresented_set_player_name", CallingConvention = CallingConvention.Cdecl)] public static extern void set_player_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        /// <summary>
        /// Returns a pointer to the string's bytes and writes the byte count into len through the
        /// ref parameter. The pointer is only read here and is never freed on this side.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_MonthCardPresented_get_player_name", CallingConvention = CallingConvention.Cdecl)] private static extern System.IntPtr _get_player_name(IntPtr obj, ref Int32 len);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_MonthCardPresented_has_success", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_success(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_MonthCardPresented_set_success", CallingConvention = CallingConvention.Cdecl)] private static extern void _set_success(IntPtr obj, Int32 val);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_MonthCardPresented_get_success", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _get_success(IntPtr obj);
        /// <summary>
        /// Only a raw value of exactly 1 counts as present. Any other value, including other
        /// non-zero numbers, reads as false. The other has_ wrappers in this document follow the
        /// same rule.
        /// </summary>
        public static bool has_sn(IntPtr obj) { return _has_sn(obj) == 1;}
        public static bool has_player_name(IntPtr obj) { return _has_player_name(obj) == 1;}
        /// <summary>
        /// Reads player_name in three steps: ask native code for a pointer and byte length, copy
        /// that many bytes into a managed array, then decode them as UTF-8. The copy means the
        /// returned string does not depend on the native buffer after the call. For example, a name
        /// made of "A" and "é" comes back with len 3, because "é" takes two bytes in UTF-8, and
        /// decodes to a two-character string.
        /// </summary>
        public static string get_player_name(IntPtr obj) {
            // len must start at a defined value because it is passed by ref. The native call is
            // expected to overwrite it with the real byte count.
            Int32 len = 0;
            System.IntPtr str = _get_player_name(obj, ref len);
            // The length comes straight from native code. A zero gives an empty array and so an
            // empty string, while a negative count makes the array allocation throw an
            // OverflowException.
            byte[] arr = new byte[len];
            Marshal.Copy(str, arr, 0, len);
            return System.Text.Encoding.UTF8.GetString(arr);
        }
        public static bool has_success(IntPtr obj) { return _has_success(obj) == 1;}
        /// <summary>
        /// success is stored natively as an Int32, so true is sent as 1 and false as 0.
        /// </summary>
        public static void set_success(IntPtr obj, bool val) { _set_success(obj, val ? (Int32)1 : (Int32)0);}
        /// <summary>
        /// The read side tests for exactly 1. A stored value written any other way than through
        /// set_success, other than 1, therefore reads as false.
        /// </summary>
        public static bool get_success(IntPtr obj) { return _get_success(obj) == 1;}
    }
    /// <summary>
    /// Binds a message with an integer subid and six nested message fields, plus the nested Details
    /// and RequestFight message types. The nested fields only have has_ and get_ accessors; their
    /// contents are reached through the IntPtr that the getter returns.
    /// </summary>
    public class OfflineArenaMsg {
        /// <summary>
        /// The six constants, valued 2 to 7, each share a name with one of the nested-field
        /// accessors below. They are plain Int32 values, and nothing in this class ties them to a
        /// field automatically.
        /// </summary>
        public const Int32 request_info = 2;
        public const Int32 request_fight = 3;
        public const Int32 request_top_rank = 4;
        public const Int32 request_reward = 5;
        public const Int32 info = 6;
        public const Int32 top_rank = 7;

        /// <summary>
        /// Same lifecycle as the other message types: Create, then fill or Parse, then Serialize or
        /// read, then Free.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_OfflineArenaMsg", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
        [DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_OfflineArenaMsg", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_OfflineArenaMsg", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
        /// <summary>
        /// Copies between two handles of this message type. Going by the parameter names, obj
        /// receives the contents of from.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_OfflineArenaMsg", CallingConvention = CallingConvention.Cdecl)] public static extern void  CopyFrom(IntPtr obj, IntPtr from);
        /// <summary>
        /// Parse and Serialize take raw unmanaged buffers and return the native Int32 result
        /// without checking it, as with MonthCardPresented above.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Parse(IntPtr obj, IntPtr buf, Int32 size);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Serialize(IntPtr obj, IntPtr buf, Int32 size);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_has_subid", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_subid(IntPtr obj);
        /// <summary>
        /// subid is a plain Int32 with no range check on the managed side. Any value is passed
        /// through, including ones that match none of the constants above.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_set_subid", CallingConvention = CallingConvention.Cdecl)] public static extern void set_subid(IntPtr obj, Int32 val);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_get_subid", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 get_subid(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_has_request_info", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_request_info(IntPtr obj);
        /// <summary>
        /// Returns a handle to the nested field, not a copy in managed memory. Use has_request_info
        /// to tell whether the field is set, because this getter carries no such flag.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_get_request_info", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_request_info(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_has_request_fight", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_request_fight(IntPtr obj);
        /// <summary>
        /// Same pattern as get_request_info. Check has_request_fight first when presence matters.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_get_request_fight", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_request_fight(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_has_request_top_rank", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_request_top_rank(IntPtr obj);
        /// <summary>
        /// The same nested-field pattern also holds for request_top_rank, request_reward, info and
        /// top_rank, each with its own has_ flag.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_get_request_top_rank", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_request_top_rank(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_has_request_reward", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_request_reward(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_get_request_reward", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_request_reward(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_has_info", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_info(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_get_info", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_info(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_has_top_rank", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_top_rank(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_get_top_rank", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_top_rank(IntPtr obj);
        /// <summary>
        /// Each of these wrappers converts a private native flag to bool by comparing it with 1.
        /// Everything else about the field is read through the public extern getters.
        /// </summary>
        public static bool has_subid(IntPtr obj) { return _has_subid(obj) == 1;}
        public static bool has_request_info(IntPtr obj) { return _has_request_info(obj) == 1;}
        public static bool has_request_fight(IntPtr obj) { return _has_request_fight(obj) == 1;}
        public static bool has_request_top_rank(IntPtr obj) { return _has_request_top_rank(obj) == 1;}
        public static bool has_request_reward(IntPtr obj) { return _has_request_reward(obj) == 1;}
        public static bool has_info(IntPtr obj) { return _has_info(obj) == 1;}
        public static bool has_top_rank(IntPtr obj) { return _has_top_rank(obj) == 1;}
        /// <summary>
        /// Binds a message with an optional integer rank and two repeated fields, records and
        /// rank_list. Each repeated field has a count, an add call and an indexed get call that
        /// returns a handle.
        /// </summary>
        public class Details {
            [DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_OfflineArenaMsg_Details", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
            [DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_OfflineArenaMsg_Details", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_OfflineArenaMsg_Details", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_OfflineArenaMsg_Details", CallingConvention = CallingConvention.Cdecl)] public static extern void  CopyFrom(IntPtr obj, IntPtr from);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_Details_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Parse(IntPtr obj, IntPtr buf, Int32 size);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_Details_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Serialize(IntPtr obj, IntPtr buf, Int32 size);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_Details_has_rank", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_rank(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_Details_set_rank", CallingConvention = CallingConvention.Cdecl)] public static extern void set_rank(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_Details_get_rank", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 get_rank(IntPtr obj);
            /// <summary>
            /// The count of records entries. Use it as the upper bound for get_records, because no
            /// bounds check happens on the managed side.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_Details_size_records", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 records_size(IntPtr obj);
            /// <summary>
            /// Returns an IntPtr for the entry it adds, and that entry is then filled through the
            /// handle. The repeated fields have no has_ flag, so an empty list shows up only as a
            /// size of 0.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_Details_add_records", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr add_records(IntPtr obj);
            /// <summary>
            /// index is handed straight to native code. Keep it within 0 to records_size minus one;
            /// for example, with a size of 3, the valid indexes are 0, 1 and 2.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_Details_get_records", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_records(IntPtr obj, Int32 index);
            /// <summary>
            /// rank_list follows the same count, add and indexed-get pattern as records, with its
            /// own count from rank_list_size.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_Details_size_rank_list", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 rank_list_size(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_Details_add_rank_list", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr add_rank_list(IntPtr obj);
            /// <summary>
            /// As with get_records, keep index below rank_list_size, since it is passed through
            /// unchecked.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_Details_get_rank_list", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_rank_list(IntPtr obj, Int32 index);

            /// <summary>
            /// Only rank has a presence flag in Details. The repeated fields report emptiness
            /// through their size calls instead.
            /// </summary>
            public static bool has_rank(IntPtr obj) { return _has_rank(obj) == 1;}
        }
        /// <summary>
        /// Binds a message with two optional integers, sn and rank, each with has, set and get
        /// calls.
        /// </summary>
        public class RequestFight {
            [DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_OfflineArenaMsg_RequestFight", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
            [DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_OfflineArenaMsg_RequestFight", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_OfflineArenaMsg_RequestFight", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_OfflineArenaMsg_RequestFight", CallingConvention = CallingConvention.Cdecl)] public static extern void  CopyFrom(IntPtr obj, IntPtr from);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_RequestFight_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Parse(IntPtr obj, IntPtr buf, Int32 size);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_RequestFight_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Serialize(IntPtr obj, IntPtr buf, Int32 size);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_RequestFight_has_sn", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_sn(IntPtr obj);
            /// <summary>
            /// sn and rank are passed through as raw Int32 values with no validation on this side.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_RequestFight_set_sn", CallingConvention = CallingConvention.Cdecl)] public static extern void set_sn(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_RequestFight_get_sn", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 get_sn(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_RequestFight_has_rank", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_rank(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_RequestFight_set_rank", CallingConvention = CallingConvention.Cdecl)] public static extern void set_rank(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_OfflineArenaMsg_RequestFight_get_rank", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 get_rank(IntPtr obj);
            /// <summary>
            /// Presence checks for sn and rank, using the same equals-1 rule as the other wrappers.
            /// </summary>
            public static bool has_sn(IntPtr obj) { return _has_sn(obj) == 1;}
            public static bool has_rank(IntPtr obj) { return _has_rank(obj) == 1;}
        }
    }
    public partial class PalaceTreasure {
        /// <summary>
        /// Six Int32 constants valued 2 to 7, each named after one of PalaceTreasure's nested-field
        /// accessors, including the get_awrad spelling. As in OfflineArenaMsg, nothing in the class
        /// links them to those fields.
        /// </summary>
        public const Int32 enter_dungeon = 2;
        public const Int32 get_awrad = 3;
        public const Int32 treasure_info = 4;
        public const Int32 select_award = 5;
        public const Int32 begin_slide = 6;
        public const Int32 begin_select = 7;

        /// <summary>
        /// The same native lifecycle applies: every handle from Create must reach Free, since
        /// nothing here releases it.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_PalaceTreasure", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
        [DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_PalaceTreasure", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_PalaceTreasure", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_PalaceTreasure", CallingConvention = CallingConvention.Cdecl)] public static extern void  CopyFrom(IntPtr obj, IntPtr from);
        /// <summary>
        /// Parse and Serialize work on unmanaged buffers of the given size and return the native
        /// Int32 result unexamined.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Parse(IntPtr obj, IntPtr buf, Int32 size);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Serialize(IntPtr obj, IntPtr buf, Int32 size);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_has_subid", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_subid(IntPtr obj);
        /// <summary>
        /// subid is stored as a raw Int32 with no checking on this side.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_set_subid", CallingConvention = CallingConvention.Cdecl)] public static extern void set_subid(IntPtr obj, Int32 val);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_get_subid", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 get_subid(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_has_enter_dungeon", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_enter_dungeon(IntPtr obj);
        /// <summary>
        /// Like the OfflineArenaMsg fields, each nested field here has only a presence flag and a
        /// getter that returns an IntPtr handle. The field's contents are read or changed through
        /// that handle.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_get_enter_dungeon", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_enter_dungeon(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_has_get_awrad", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_get_awrad(IntPtr obj);
        /// <summary>
        /// get_get_awrad is the getter for the field named get_awrad, because the binding prefixes
        /// every field getter with get_.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_get_get_awrad", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_get_awrad(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_has_treasure_info", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_treasure_info(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_get_treasure_info", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_treasure_info(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_has_select_award", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_select_award(IntPtr obj);
        /// <summary>
        /// select_award, begin_slide and begin_select follow the same has-and-get pattern, with no
        /// setters at this level.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_get_select_award", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_select_award(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_has_begin_slide", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_begin_slide(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_get_begin_slide", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_begin_slide(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_has_begin_select", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_begin_select(IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_get_begin_select", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_begin_select(IntPtr obj);
        /// <summary>
        /// Every presence wrapper in PalaceTreasure applies the equals-1 test to its native flag.
        /// </summary>
        public static bool has_subid(IntPtr obj) { return _has_subid(obj) == 1;}
        public static bool has_enter_dungeon(IntPtr obj) { return _has_enter_dungeon(obj) == 1;}
        public static bool has_get_awrad(IntPtr obj) { return _has_get_awrad(obj) == 1;}
        public static bool has_treasure_info(IntPtr obj) { return _has_treasure_info(obj) == 1;}
        public static bool has_select_award(IntPtr obj) { return _has_select_award(obj) == 1;}
        public static bool has_begin_slide(IntPtr obj) { return _has_begin_slide(obj) == 1;}
        public static bool has_begin_select(IntPtr obj) { return _has_begin_select(obj) == 1;}
        /// <summary>
        /// Binds a small message with one optional integer, select_index. Its Create, Parse,
        /// Serialize and Free follow the same contract as the other message types.
        /// </summary>
        public class SelectAwardInfo {
            [DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_PalaceTreasure_SelectAwardInfo", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
            [DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_PalaceTreasure_SelectAwardInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_PalaceTreasure_SelectAwardInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_PalaceTreasure_SelectAwardInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void  CopyFrom(IntPtr obj, IntPtr from);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_SelectAwardInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Parse(IntPtr obj, IntPtr buf, Int32 size);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_SelectAwardInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Serialize(IntPtr obj, IntPtr buf, Int32 size);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_SelectAwardInfo_has_select_index", CallingConvention = CallingConvention.Cdecl)] private static extern Int32 _has_select_index(IntPtr obj);
            /// <summary>
            /// select_index is passed through unchanged. Any range it must fall in is not enforced
            /// on the managed side.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_SelectAwardInfo_set_select_index", CallingConvention = CallingConvention.Cdecl)] public static extern void set_select_index(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_SelectAwardInfo_get_select_index", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 get_select_index(IntPtr obj);
            /// <summary>
            /// Reports whether select_index is set, using the same equals-1 conversion as the other
            /// wrappers.
            /// </summary>
            public static bool has_select_index(IntPtr obj) { return _has_select_index(obj) == 1;}
        }
    }
}}
