/*
 * Exposes a native message library to C# as static P/Invoke bindings, one nested class per message
 * type under Proto.World. Each message lives in native memory and is reached only through an
 * IntPtr handle. A caller gets one from Create, fills or reads it through the set_, get_, add_ and
 * size functions, converts it to or from bytes with Serialize and Parse, and releases it with
 * Free. No class holds state; every method takes the handle as its first argument and forwards it
 * unchanged. Where the native side reports a flag as an int, a small managed wrapper turns it into
 * a bool by testing for exactly 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
public partial class Proto{
 public partial class World{
  /// <summary>
  /// Bindings for the DungeonResult message: seven singular int fields with presence checks and two
  /// repeated int lists. Every handle in this file is a plain IntPtr, so the compiler cannot tell a
  /// DungeonResult handle from one made by another class's Create. Matching each handle to the
  /// class whose functions receive it is left to the caller.
  /// </summary>
  public class DungeonResult {
    /// <summary>
    /// Returns a new native handle. No finalizer or SafeHandle wraps the IntPtr, so releasing it
    /// through Free is left to the caller.
    /// </summary>
    [DllImport("libproto", EntryPoint = "create_Proto_World_DungeonResult", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create();
    /// <summary>
    /// Takes the same IntPtr that Create returned. The caller's IntPtr variable is passed by value
    /// and is not changed by the call, so code that keeps it around should reset its own copy to
    /// avoid passing it again.
    /// </summary>
    [DllImport("libproto", EntryPoint = "free_Proto_World_DungeonResult", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_World_DungeonResult", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    /// <summary>
    /// Both parameters are IntPtr, so swapping the arguments still compiles. The handle named obj
    /// is passed first and the one named from second, straight through to the native entry point.
    /// </summary>
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_World_DungeonResult", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    /// <summary>
    /// buf must point to unmanaged or pinned memory, because an IntPtr carries no length and is not
    /// tracked by the garbage collector. size is an int, so one call can describe at most
    /// int.MaxValue bytes. The int result comes back unconverted, unlike the has_ functions, so its
    /// meaning is defined by the native library rather than reduced to a bool.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    /// <summary>
    /// Writes into caller-supplied memory of size bytes. The binding allocates nothing, so the
    /// caller allocates or pins the buffer beforehand and releases it afterwards. The int result is
    /// returned as is.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
    /// <summary>
    /// The raw int presence flags stay private, so callers only see the bool wrappers at the end of
    /// the class.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_has_result", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_result(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_set_result", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_result(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_get_result", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_result(IntPtr obj);
    /// <summary>
    /// item_ref and item_count are two independent repeated int lists, each with its own size, add
    /// and indexed get. Appending to one is a separate native call from appending to the other, so
    /// if the lists are used in pairs the caller keeps their lengths equal.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_size_item_ref", CallingConvention = CallingConvention.Cdecl)]
    public static extern int item_ref_size(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_add_item_ref", CallingConvention = CallingConvention.Cdecl)]
    public static extern void add_item_ref(IntPtr obj, int val);
    /// <summary>
    /// No bounds check happens on the managed side; index goes to the native function as given.
    /// Callers therefore read item_ref_size first and stay within 0 to size minus one, e.g. indexes
    /// 0, 1 and 2 for a size of 3. The same holds for get_item_count with item_count_size.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_get_item_ref", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_item_ref(IntPtr obj, int index);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_size_item_count", CallingConvention = CallingConvention.Cdecl)]
    public static extern int item_count_size(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_add_item_count", CallingConvention = CallingConvention.Cdecl)]
    public static extern void add_item_count(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_get_item_count", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_item_count(IntPtr obj, int index);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_has_exp", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_exp(IntPtr obj);
    /// <summary>
    /// Each singular field follows the same pattern: set_ writes an int, get_ reads it back, and
    /// the matching has_ wrapper at the end of the class reports whether the field is present.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_set_exp", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_exp(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_get_exp", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_exp(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_has_money", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_money(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_set_money", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_money(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_get_money", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_money(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_has_honour", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_honour(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_set_honour", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_honour(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_get_honour", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_honour(IntPtr obj);
    /// <summary>
    /// close_time and use_time are both carried as 32-bit ints; these bindings fix no unit or epoch
    /// for them.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_has_close_time", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_close_time(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_set_close_time", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_close_time(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_get_close_time", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_close_time(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_has_use_hpbottle_count", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_use_hpbottle_count(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_set_use_hpbottle_count", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_use_hpbottle_count(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_get_use_hpbottle_count", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_use_hpbottle_count(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_has_use_time", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_use_time(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_set_use_time", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_use_time(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_DungeonResult_get_use_time", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_use_time(IntPtr obj);
    /// <summary>
    /// Converts the native int flag by testing for exactly 1. A return of 1 gives true, while 0, 2
    /// or -1 all give false, so any nonzero value other than 1 reads as absent. The six wrappers
    /// below repeat this test for their own fields.
    /// </summary>
    public static bool has_result(IntPtr obj)
    {
        return _has_result(obj)==1;
    }
    public static bool has_exp(IntPtr obj)
    {
        return _has_exp(obj)==1;
    }
    public static bool has_money(IntPtr obj)
    {
        return _has_money(obj)==1;
    }
    public static bool has_honour(IntPtr obj)
    {
        return _has_honour(obj)==1;
    }
    public static bool has_close_time(IntPtr obj)
    {
        return _has_close_time(obj)==1;
    }
    public static bool has_use_hpbottle_count(IntPtr obj)
    {
        return _has_use_hpbottle_count(obj)==1;
    }
    public static bool has_use_time(IntPtr obj)
    {
        return _has_use_time(obj)==1;
    }
  }
  /// <summary>
  /// Bindings for MapState, a message with two optional int fields, index and value. Each field has
  /// set_, get_ and a bool has_ wrapper, alongside the same create, free, clear, copy, parse and
  /// serialize entry points as the other messages.
  /// </summary>
  public class MapState {
    [DllImport("libproto", EntryPoint = "create_Proto_World_MapState", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create();
    [DllImport("libproto", EntryPoint = "free_Proto_World_MapState", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_World_MapState", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_World_MapState", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    [DllImport("libproto", EntryPoint = "Proto_World_MapState_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_World_MapState_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_World_MapState_has_index", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_index(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_MapState_set_index", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_index(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_MapState_get_index", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_index(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_MapState_has_value", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_value(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_MapState_set_value", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_value(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_MapState_get_value", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_value(IntPtr obj);
    public static bool has_index(IntPtr obj)
    {
        return _has_index(obj)==1;
    }
    public static bool has_value(IntPtr obj)
    {
        return _has_value(obj)==1;
    }
  }
  /// <summary>
  /// Bindings for MonsterListing: an optional 64-bit world_sn, a repeated field named added whose
  /// elements come back as handles, and a repeated int list named deleted. The nested Info class is
  /// declared inside this one.
  /// </summary>
  public class MonsterListing {
    [DllImport("libproto", EntryPoint = "create_Proto_World_MonsterListing", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create();
    [DllImport("libproto", EntryPoint = "free_Proto_World_MonsterListing", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_World_MonsterListing", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_World_MonsterListing", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_has_world_sn", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_world_sn(IntPtr obj);
    /// <summary>
    /// world_sn is marshalled as long, so it holds 64-bit values, unlike every other scalar in this
    /// file, which is a 32-bit int. Passing an int widens implicitly, but storing the result of
    /// get_world_sn in an int needs an explicit cast.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_set_world_sn", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_world_sn(IntPtr obj, long val);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_get_world_sn", CallingConvention = CallingConvention.Cdecl)]
    public static extern long get_world_sn(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_size_added", CallingConvention = CallingConvention.Cdecl)]
    public static extern int added_size(IntPtr obj);
    /// <summary>
    /// add_added takes no value and returns an IntPtr, unlike add_deleted, which takes the int to
    /// store. The returned handle is what the caller works with after the call.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_add_added", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr add_added(IntPtr obj);
    /// <summary>
    /// Returns a handle for the element at index, again with no managed bounds check, so callers
    /// keep index below added_size.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_get_added", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr get_added(IntPtr obj,int index);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_size_deleted", CallingConvention = CallingConvention.Cdecl)]
    public static extern int deleted_size(IntPtr obj);
    /// <summary>
    /// deleted is a plain repeated int list: add_deleted passes the given int, deleted_size gives
    /// the count, and get_deleted reads one entry by index with no managed bounds check.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_add_deleted", CallingConvention = CallingConvention.Cdecl)]
    public static extern void add_deleted(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_get_deleted", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_deleted(IntPtr obj, int index);
    public static bool has_world_sn(IntPtr obj)
    {
        return _has_world_sn(obj)==1;
    }
   /// <summary>
   /// Nested bindings for the MonsterListing_Info entry points: optional int fields sn, x and y,
   /// each with its own presence check, plus the full create-to-serialize set. Nesting only scopes
   /// the name; the class shares no state with MonsterListing, and its handles come from its own
   /// Create.
   /// </summary>
   public class Info {
    [DllImport("libproto", EntryPoint = "create_Proto_World_MonsterListing_Info", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create();
    [DllImport("libproto", EntryPoint = "free_Proto_World_MonsterListing_Info", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_World_MonsterListing_Info", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_World_MonsterListing_Info", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_Info_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_Info_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_Info_has_sn", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_sn(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_Info_set_sn", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_sn(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_Info_get_sn", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_sn(IntPtr obj);
    /// <summary>
    /// x and y each have their own presence flag, so a caller reading a position checks has_x and
    /// has_y separately rather than assuming one implies the other.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_Info_has_x", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_x(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_Info_set_x", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_x(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_Info_get_x", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_x(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_Info_has_y", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_y(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_Info_set_y", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_y(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_MonsterListing_Info_get_y", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_y(IntPtr obj);
    /// <summary>
    /// Uses the same exact-1 test as the other has_ wrappers: only a native return of 1 counts as
    /// present.
    /// </summary>
    public static bool has_sn(IntPtr obj)
    {
        return _has_sn(obj)==1;
    }
    public static bool has_x(IntPtr obj)
    {
        return _has_x(obj)==1;
    }
    public static bool has_y(IntPtr obj)
    {
        return _has_y(obj)==1;
    }
   }
  }
  /// <summary>
  /// Bindings for StartArena, whose single optional int field, time, has set_, get_ and a bool
  /// has_time wrapper.
  /// </summary>
  public class StartArena {
    [DllImport("libproto", EntryPoint = "create_Proto_World_StartArena", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create();
    [DllImport("libproto", EntryPoint = "free_Proto_World_StartArena", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_World_StartArena", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_World_StartArena", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    [DllImport("libproto", EntryPoint = "Proto_World_StartArena_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_World_StartArena_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_World_StartArena_has_time", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_time(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_StartArena_set_time", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_time(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_StartArena_get_time", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_time(IntPtr obj);
    public static bool has_time(IntPtr obj)
    {
        return _has_time(obj)==1;
    }
  }
  /// <summary>
  /// Bindings for TurnCard, whose one field, vip_card, is a boolean behind int-based native entry
  /// points. All three externs stay private, and the public wrappers convert between bool and int
  /// in both directions.
  /// </summary>
  public class TurnCard {
    [DllImport("libproto", EntryPoint = "create_Proto_World_TurnCard", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create();
    [DllImport("libproto", EntryPoint = "free_Proto_World_TurnCard", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_World_TurnCard", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_World_TurnCard", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCard_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCard_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCard_has_vip_card", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_vip_card(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCard_set_vip_card", CallingConvention = CallingConvention.Cdecl)]
    private static extern void _set_vip_card(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCard_get_vip_card", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _get_vip_card(IntPtr obj);
    public static bool has_vip_card(IntPtr obj)
    {
        return _has_vip_card(obj)==1;
    }
    /// <summary>
    /// Maps true to 1 and false to 0 before the native call, e.g. set_vip_card(h, true) passes 1.
    /// </summary>
    public static void set_vip_card(IntPtr obj, bool val)
    {
        _set_vip_card(obj, val?1:0);
    }
    /// <summary>
    /// Reads back with the exact-1 test, so a native 1 gives true and any other value, including 0
    /// or 2, gives false.
    /// </summary>
    public static bool get_vip_card(IntPtr obj)
    {
        return _get_vip_card(obj)==1;
    }
  }
  public partial class TurnCardResult {
    /// <summary>
    /// TurnCardResult is declared partial, so its members may be split across several declarations
    /// of the same class. Here it binds player_sn, item_ref and item_count as singular ints, not as
    /// the repeated lists DungeonResult uses, so each takes one set_ or get_ call without an index.
    /// </summary>
    [DllImport("libproto", EntryPoint = "create_Proto_World_TurnCardResult", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create();
    [DllImport("libproto", EntryPoint = "free_Proto_World_TurnCardResult", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_World_TurnCardResult", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_World_TurnCardResult", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCardResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCardResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCardResult_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_player_sn(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCardResult_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_player_sn(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCardResult_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_player_sn(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCardResult_has_item_ref", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_item_ref(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCardResult_set_item_ref", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_item_ref(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCardResult_get_item_ref", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_item_ref(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCardResult_has_item_count", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_item_count(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCardResult_set_item_count", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_item_count(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCardResult_get_item_count", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_item_count(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCardResult_has_vip_card", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_vip_card(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCardResult_set_vip_card", CallingConvention = CallingConvention.Cdecl)]
    private static extern void _set_vip_card(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_World_TurnCardResult_get_vip_card", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _get_vip_card(IntPtr obj);
    /// <summary>
    /// Same exact-1 conversion as the other presence wrappers, here for player_sn and, below it,
    /// item_ref.
    /// </summary>
    public static bool has_player_sn(IntPtr obj)
    {
        return _has_player_sn(obj)==1;
    }
    public static bool has_item_ref(IntPtr obj)
    {
        return _has_item_ref(obj)==1;
    }
  }
 }
}
