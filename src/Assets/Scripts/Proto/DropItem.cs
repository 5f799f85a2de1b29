/*
 * Binds the native libproto library for three drop-item messages, DropItemList, PickupItem and
 * PickupItemResult, through static extern functions that each take an opaque IntPtr handle as obj.
 * A caller gets a handle from Create, then reads and writes fields with the set_, get_ and has_
 * members. Parse and Serialize move the message to and from a byte buffer, and Free is the
 * matching release export. The native side reports presence and flags as int, so private externs
 * carry the raw int and small public wrappers turn it into bool. No managed fields exist, so every
 * value lives behind the handle.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public partial class DropItem
    {
        public partial class DropItemList
        {
            /// <summary>
            /// The returned IntPtr is the handle every other DropItemList member expects as obj.
            /// The garbage collector does not track it, so nothing in managed code releases it on
            /// its own; Free is the matching export. Library name and EntryPoint must match the
            /// native export exactly, and Cdecl must match how the native side was built.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "create_Proto_DropItem_DropItemList", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create ();
            /// <summary>
            /// The IntPtr is passed by value, so this call cannot zero the caller's copy. The
            /// caller has to drop or reset its own variable after freeing.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "free_Proto_DropItem_DropItemList", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free (System.IntPtr obj);
            /// <summary>
            /// Clear takes only the handle and returns void. Any effect can only be seen by reading
            /// the fields again through the get_ and has_ members.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "clear_Proto_DropItem_DropItemList", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear (System.IntPtr obj);
            /// <summary>
            /// By its parameter names, obj is the target and from is the source. Both are plain
            /// IntPtr, so a handle of another message type compiles here without error.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "copyfrom_Proto_DropItem_DropItemList", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom (System.IntPtr obj, System.IntPtr from);
            /// <summary>
            /// buf must point to unmanaged memory that holds at least size bytes for the whole
            /// call, for example from Marshal.AllocHGlobal or a pinned byte array. A managed byte[]
            /// cannot be passed directly because the parameter is IntPtr. The int result comes
            /// straight from native code and is not interpreted here.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse (System.IntPtr obj, System.IntPtr buf, int size);
            /// <summary>
            /// Uses the same buffer rules as Parse, with buf as the output area of size bytes. The
            /// int result is handed back unchanged, so callers must check it against the native
            /// library's own convention.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize (System.IntPtr obj, System.IntPtr buf, int size);
            /// <summary>
            /// Each private _has_ extern returns the native presence flag as a raw int. Callers use
            /// the bool wrapper of the same name without the underscore, defined further down.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_has_container_sn", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_container_sn (System.IntPtr obj);
            /// <summary>
            /// container_sn crosses the boundary as a 32-bit int passed by value, so no marshalling
            /// buffer is involved.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_set_container_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_container_sn (System.IntPtr obj, int val);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_get_container_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_container_sn (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_has_box_index", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_box_index (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_set_box_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_box_index (System.IntPtr obj, int val);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_get_box_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_box_index (System.IntPtr obj);
            /// <summary>
            /// The has_/set_/get_ triple repeats per field; only the value type changes from field
            /// to field.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_has_x", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_x (System.IntPtr obj);
            /// <summary>
            /// x and y are passed as 32-bit float, which lines up with a C float under Cdecl. A
            /// double here would no longer match the native signature.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_set_x", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_x (System.IntPtr obj, float val);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_get_x", CallingConvention = CallingConvention.Cdecl)]
            public static extern float get_x (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_has_y", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_y (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_set_y", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_y (System.IntPtr obj, float val);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_get_y", CallingConvention = CallingConvention.Cdecl)]
            public static extern float get_y (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_has_show_box", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_show_box (System.IntPtr obj);
            /// <summary>
            /// Kept private because the native side takes an int. The public set_show_box below
            /// supplies exactly 1 or 0.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_set_show_box", CallingConvention = CallingConvention.Cdecl)]
            private static extern void _set_show_box (System.IntPtr obj, int val);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_get_show_box", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _get_show_box (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_has_time_out", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_time_out (System.IntPtr obj);
            /// <summary>
            /// time_out is a plain int both ways, so unlike show_box it needs no wrapper.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_set_time_out", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_time_out (System.IntPtr obj, int val);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_get_time_out", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_time_out (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_has_money", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_money (System.IntPtr obj);
            /// <summary>
            /// money follows the same shape as show_box: private int externs, plus bool wrappers
            /// further down.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_set_money", CallingConvention = CallingConvention.Cdecl)]
            private static extern void _set_money (System.IntPtr obj, int val);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_DropItemList_get_money", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _get_money (System.IntPtr obj);

            /// <summary>
            /// Each has_ wrapper tests for exactly 1. A native result of 1 gives true, while 0 or
            /// any other value, such as 2 or -1, gives false.
            /// </summary>
            public static bool has_container_sn (System.IntPtr obj) { return _has_container_sn (obj) == 1; }
            public static bool has_box_index (System.IntPtr obj) { return _has_box_index (obj) == 1; }
            public static bool has_x (System.IntPtr obj) { return _has_x (obj) == 1; }
            public static bool has_y (System.IntPtr obj) { return _has_y (obj) == 1; }
            public static bool has_show_box (System.IntPtr obj) { return _has_show_box (obj) == 1; }
            /// <summary>
            /// Maps true to 1 and false to 0, so this wrapper only ever sends those two values to
            /// native code.
            /// </summary>
            public static void set_show_box(System.IntPtr obj, bool val) { _set_show_box (obj, val ? 1 : 0); }
            /// <summary>
            /// Uses the same test against 1. A stored 1 reads as true and every other int reads as
            /// false, so writing true through set_show_box and reading it back gives 1 and then
            /// true.
            /// </summary>
            public static bool get_show_box(System.IntPtr obj) { return _get_show_box(obj) == 1; }
            public static bool has_time_out (System.IntPtr obj) { return _has_time_out (obj) == 1; }
            public static bool has_money (System.IntPtr obj) { return _has_money (obj) == 1; }
            /// <summary>
            /// Same conversion as set_show_box: true becomes 1 and false becomes 0 before the
            /// private extern is called.
            /// </summary>
            public static void set_money (System.IntPtr obj, bool val) { _set_money (obj, val ? 1 : 0); }
            public static bool get_money (System.IntPtr obj) { return _get_money (obj) == 1; }
        }

        public partial class PickupItem
        {
            /// <summary>
            /// PickupItem has its own create, free and field exports. Nothing in the IntPtr
            /// signatures stops a DropItemList handle from being passed to them.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "create_Proto_DropItem_PickupItem", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create ();
            [DllImport ("libproto", EntryPoint = "free_Proto_DropItem_PickupItem", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "clear_Proto_DropItem_PickupItem", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "copyfrom_Proto_DropItem_PickupItem", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom (System.IntPtr obj, System.IntPtr from);
            /// <summary>
            /// Same buffer contract as DropItemList.Parse: buf must stay valid for size bytes
            /// during the call.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItem_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse (System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItem_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize (System.IntPtr obj, System.IntPtr buf, int size);
            /// <summary>
            /// PickupItem exposes a single field, box_index, through the same
            /// private-int-plus-bool-wrapper pattern.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItem_has_box_index", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_box_index (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItem_set_box_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_box_index (System.IntPtr obj, int val);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItem_get_box_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_box_index (System.IntPtr obj);

            /// <summary>
            /// Returns true only when the native result is exactly 1.
            /// </summary>
            public static bool has_box_index (System.IntPtr obj) { return _has_box_index (obj) == 1; }
        }

        public partial class PickupItemResult
        {
            /// <summary>
            /// PickupItemResult follows the same Create, fill or Parse, read, Free sequence as the
            /// two messages above, using its own exports.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "create_Proto_DropItem_PickupItemResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create ();
            [DllImport ("libproto", EntryPoint = "free_Proto_DropItem_PickupItemResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "clear_Proto_DropItem_PickupItemResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "copyfrom_Proto_DropItem_PickupItemResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom (System.IntPtr obj, System.IntPtr from);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse (System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize (System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_has_box_index", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_box_index (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_set_box_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_box_index (System.IntPtr obj, int val);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_get_box_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_box_index (System.IntPtr obj);
            /// <summary>
            /// player_sn and item_ref are plain ints passed by value, so their setters and getters
            /// are public externs with no wrapper.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_player_sn (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_player_sn (System.IntPtr obj, int val);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_player_sn (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_has_item_ref", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_item_ref (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_set_item_ref", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_item_ref (System.IntPtr obj, int val);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_get_item_ref", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_item_ref (System.IntPtr obj);
            /// <summary>
            /// success is marshalled as int, so its setter and getter are private and the bool
            /// versions below are the public entry points.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_has_success", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_success (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_set_success", CallingConvention = CallingConvention.Cdecl)]
            private static extern void _set_success (System.IntPtr obj, int val);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_get_success", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _get_success (System.IntPtr obj);
            /// <summary>
            /// item_count is an ordinary int field and is not converted to bool.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_has_item_count", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_item_count (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_set_item_count", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_item_count (System.IntPtr obj, int val);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_get_item_count", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_item_count (System.IntPtr obj);
            /// <summary>
            /// empty, like success, is carried as int and converted to bool by the wrappers below.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_has_empty", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_empty (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_set_empty", CallingConvention = CallingConvention.Cdecl)]
            private static extern void _set_empty (System.IntPtr obj, int val);
            [DllImport ("libproto", EntryPoint = "Proto_DropItem_PickupItemResult_get_empty", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _get_empty (System.IntPtr obj);

            /// <summary>
            /// The presence checks below all compare with 1, so any other native value counts as
            /// absent.
            /// </summary>
            public static bool has_box_index (System.IntPtr obj) { return _has_box_index (obj) == 1; }
            public static bool has_player_sn (System.IntPtr obj) { return _has_player_sn (obj) == 1; }
            public static bool has_item_ref (System.IntPtr obj) { return _has_item_ref (obj) == 1; }
            public static bool has_success (System.IntPtr obj) { return _has_success (obj) == 1; }
            /// <summary>
            /// true is sent as 1 and false as 0.
            /// </summary>
            public static void set_success(System.IntPtr obj, bool val) { _set_success (obj, val ? 1 : 0); }
            /// <summary>
            /// For example, a native 1 returns true, and 0 or 5 returns false.
            /// </summary>
            public static bool get_success(System.IntPtr obj) { return _get_success(obj) == 1; }
            public static bool has_item_count (System.IntPtr obj) { return _has_item_count (obj) == 1; }
            public static bool has_empty (System.IntPtr obj) { return _has_empty (obj) == 1; }
            /// <summary>
            /// Same 1-or-0 conversion as set_success.
            /// </summary>
            public static void set_empty(System.IntPtr obj, bool val) { _set_empty (obj, val ? 1 : 0); }
            /// <summary>
            /// Reads the flag through the same test against 1 as get_success.
            /// </summary>
            public static bool get_empty(System.IntPtr obj) { return _get_empty(obj) == 1; }
        }
    }
}
