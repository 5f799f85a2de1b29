/*
 * Binds the native C2SItem message in libproto to static C# calls using the Cdecl convention and
 * the same handle style: Create yields an IntPtr, and every other member takes it as obj. The
 * nineteen integer constants each share a name with one message-valued field declared further
 * down, and their values run from 3 to 23 without 16 and 19. Three fields, subid, bag_type and
 * log_type, are plain ints with a setter and a getter. The other fields are read through getters
 * that return another IntPtr handle, and only the first eight fields have a public bool presence
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
public partial class C2SItem {
/// <summary>
/// These are C# const values, so they are baked into any assembly that reads them at compile time.
/// Changing a number here only reaches those callers once they are rebuilt.
/// </summary>
public const int item_equip = 3;
public const int item_data = 4;
public const int add_item = 5;
public const int item_time_out = 6;
public const int use_item = 7;
public const int use_item_skill = 8;
public const int remove_item = 9;
public const int move_item = 10;
public const int split_item = 11;
public const int unequip = 12;
public const int collation_bag = 13;
public const int update_item = 14;
public const int quicksell_item = 15;
/// <summary>
/// The value jumps from 15 to 17, and 19 is also skipped below. A loop over a numeric range cannot
/// assume that every number in between has a constant.
/// </summary>
public const int quick_buy_grids = 17;
public const int item_equip_av = 18;
public const int unequip_av = 20;
public const int update_expiration_time = 21;
public const int soul_item_equip = 22;
public const int soul_item_unequip = 23;

/// <summary>
/// Returns the handle that every other member takes as obj. A wrong EntryPoint string surfaces only
/// at the first call, as EntryPointNotFoundException.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="create_Proto_C2SItem")]
public static extern System.IntPtr Create();

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="free_Proto_C2SItem")]
public static extern void Free(IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="clear_Proto_C2SItem")]
public static extern void Clear(IntPtr obj);

/// <summary>
/// Destination comes first and source second. Both are untyped IntPtr values, so a swap compiles
/// without warning.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="copyfrom_Proto_C2SItem")]
public static extern void CopyFrom(IntPtr obj, IntPtr from);

/// <summary>
/// The caller must supply a buf pointing at memory of at least size bytes that the runtime will not
/// move during the call. The int result is passed through raw.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_parse_from_buf")]
public static extern int Parse(IntPtr obj, IntPtr buf, int size);

/// <summary>
/// Uses the same pointer and size contract as Parse. The int result is returned unchanged for the
/// caller to check.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_serialize_to_buf")]
public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_subid")]
private static extern int _has_subid(System.IntPtr obj);

/// <summary>
/// val is marshalled as a 32-bit signed int. Nothing on the managed side validates it against the
/// constants above.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_set_subid")]
public static extern void set_subid(System.IntPtr obj, int val);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_subid")]
public static extern int get_subid(System.IntPtr obj);

/// <summary>
/// Returns true only for an exact 1. A return of 0, a negative number, or another nonzero value
/// such as 2 all give false.
/// </summary>
public static bool has_subid(System.IntPtr obj) {
  return _has_subid(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_bag_type")]
private static extern int _has_bag_type(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_set_bag_type")]
public static extern void set_bag_type(System.IntPtr obj, int val);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_bag_type")]
public static extern int get_bag_type(System.IntPtr obj);

/// <summary>
/// Applies the same exact-1 comparison as has_subid to the bag_type check.
/// </summary>
public static bool has_bag_type(System.IntPtr obj) {
  return _has_bag_type(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_item_equip")]
private static extern int _has_item_equip(System.IntPtr obj);

/// <summary>
/// Unlike the int fields, item_equip has no setter here. The getter returns a pointer-sized handle
/// to a nested native object, which is meaningful only as an argument to native calls that accept
/// that nested type.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_item_equip")]
public static extern System.IntPtr get_item_equip(System.IntPtr obj);

/// <summary>
/// The presence test applies to the nested item_equip object, so it can be checked before
/// get_item_equip when an absent field must be told apart.
/// </summary>
public static bool has_item_equip(System.IntPtr obj) {
  return _has_item_equip(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_item_data")]
private static extern int _has_item_data(System.IntPtr obj);

/// <summary>
/// Returns a handle in the same way as get_item_equip, not a value, so the caller cannot read the
/// nested data directly in managed code.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_item_data")]
public static extern System.IntPtr get_item_data(System.IntPtr obj);

public static bool has_item_data(System.IntPtr obj) {
  return _has_item_data(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_add_item")]
private static extern int _has_add_item(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_add_item")]
public static extern System.IntPtr get_add_item(System.IntPtr obj);

public static bool has_add_item(System.IntPtr obj) {
  return _has_add_item(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_item_time_out")]
private static extern int _has_item_time_out(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_item_time_out")]
public static extern System.IntPtr get_item_time_out(System.IntPtr obj);

public static bool has_item_time_out(System.IntPtr obj) {
  return _has_item_time_out(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_use_item")]
private static extern int _has_use_item(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_use_item")]
public static extern System.IntPtr get_use_item(System.IntPtr obj);

public static bool has_use_item(System.IntPtr obj) {
  return _has_use_item(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_use_item_skill")]
private static extern int _has_use_item_skill(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_use_item_skill")]
public static extern System.IntPtr get_use_item_skill(System.IntPtr obj);

public static bool has_use_item_skill(System.IntPtr obj) {
  return _has_use_item_skill(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_remove_item")]
private static extern int _has_remove_item(System.IntPtr obj);

/// <summary>
/// Each field from here to the end is declared as a pair: a private raw presence check and a public
/// getter returning an IntPtr.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_remove_item")]
public static extern System.IntPtr get_remove_item(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_move_item")]
private static extern int _has_move_item(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_move_item")]
public static extern System.IntPtr get_move_item(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_split_item")]
private static extern int _has_split_item(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_split_item")]
public static extern System.IntPtr get_split_item(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_unequip")]
private static extern int _has_unequip(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_unequip")]
public static extern System.IntPtr get_unequip(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_collation_bag")]
private static extern int _has_collation_bag(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_collation_bag")]
public static extern System.IntPtr get_collation_bag(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_update_item")]
private static extern int _has_update_item(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_update_item")]
public static extern System.IntPtr get_update_item(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_quicksell_item")]
private static extern int _has_quicksell_item(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_quicksell_item")]
public static extern System.IntPtr get_quicksell_item(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_log_type")]
private static extern int _has_log_type(System.IntPtr obj);

/// <summary>
/// log_type sits between the message-valued fields but is a plain int, like subid and bag_type.
/// Both its setter and its getter pass a 32-bit value.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_set_log_type")]
public static extern void set_log_type(System.IntPtr obj, int val);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_log_type")]
public static extern int get_log_type(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_quick_buy_grids")]
private static extern int _has_quick_buy_grids(System.IntPtr obj);

/// <summary>
/// Returns a handle for the field whose constant quick_buy_grids is 17, the first value after the
/// gap at 16.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_quick_buy_grids")]
public static extern System.IntPtr get_quick_buy_grids(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_item_equip_av")]
private static extern int _has_item_equip_av(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_item_equip_av")]
public static extern System.IntPtr get_item_equip_av(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_unequip_av")]
private static extern int _has_unequip_av(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_unequip_av")]
public static extern System.IntPtr get_unequip_av(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_update_expiration_time")]
private static extern int _has_update_expiration_time(System.IntPtr obj);

/// <summary>
/// update_expiration_time is read through a nested-object handle like the other message fields, so
/// its contents come only from native calls on that handle.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_update_expiration_time")]
public static extern System.IntPtr get_update_expiration_time(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_soul_item_equip")]
private static extern int _has_soul_item_equip(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_soul_item_equip")]
public static extern System.IntPtr get_soul_item_equip(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_has_soul_item_unequip")]
private static extern int _has_soul_item_unequip(System.IntPtr obj);

/// <summary>
/// The last getter returns the handle for soul_item_unequip, whose constant 23 is the largest value
/// in this class.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SItem_get_soul_item_unequip")]
public static extern System.IntPtr get_soul_item_unequip(System.IntPtr obj);
}

}
