/*
 * Exposes native message objects from the libproto library to C# as static P/Invoke entry points
 * grouped into nested classes. Each object lives in native memory and is known to managed code
 * only as an IntPtr handle. A caller obtains a handle from Create, reads and writes fields through
 * the set_, get_ and has_ functions, moves bytes in and out with Parse and Serialize, and releases
 * it with Free. The has_ functions come back as native ints and are turned into bool by small
 * managed wrappers. BuffArray holds a repeated list of entries reached by index.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
  /// <summary>
  /// Wraps a single optional boolean field named value. Unlike the int-field classes below, its
  /// setter and getter are private externs with managed wrappers, because the value crosses the
  /// boundary as an int.
  /// </summary>
  public class Boolean {
    /// <summary>
    /// Cdecl must match how the native exports were compiled; on 32-bit x86 a mismatch would
    /// unbalance the stack on every call. Nothing in these classes frees the returned handle, so
    /// the caller must pair each Create with Free.
    /// </summary>
    [DllImport("libproto", EntryPoint = "create_Proto_Boolean", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create();
    /// <summary>
    /// After this call the handle must not be passed to any other function here, since no managed
    /// object tracks whether it is still live.
    /// </summary>
    [DllImport("libproto", EntryPoint = "free_Proto_Boolean", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_Boolean", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_Boolean", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    /// <summary>
    /// buf is unmanaged memory and size tells the native side how many bytes it holds. The int
    /// result is passed back unchanged, with no managed interpretation.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Boolean_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_Boolean_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_Boolean_has_value", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_value(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_Boolean_set_value", CallingConvention = CallingConvention.Cdecl)]
    private static extern void _set_value(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Boolean_get_value", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _get_value(IntPtr obj);

    /// <summary>
    /// Returns true only when the native result is exactly 1; a result of 0, 2 or -1 all give
    /// false.
    /// </summary>
    public static bool has_value(IntPtr obj) {
      return _has_value(obj) == 1;
    }
    /// <summary>
    /// Maps true to 1 and false to 0, so the native side only ever receives those two values from
    /// this path.
    /// </summary>
    public static void set_value(IntPtr obj, bool val) {
      _set_value(obj, val ? 1 : 0);
    }
    /// <summary>
    /// Compares with 1 rather than testing for nonzero. A native value of 1 reads as true, while
    /// any other value, such as 2, reads as false here.
    /// </summary>
    public static bool get_value(IntPtr obj) {
      return _get_value(obj) == 1;
    }
  };

  /// <summary>
  /// Carries two optional int fields, boss_index and count. Ints marshal unchanged, so set_ and
  /// get_ are exposed as public externs directly and only the presence checks need wrappers.
  /// </summary>
  public class BorderBoss {
    [DllImport("libproto", EntryPoint = "create_Proto_BorderBoss", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create();
    [DllImport("libproto", EntryPoint = "free_Proto_BorderBoss", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_BorderBoss", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_BorderBoss", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    [DllImport("libproto", EntryPoint = "Proto_BorderBoss_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_BorderBoss_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_BorderBoss_has_boss_index", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_boss_index(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_BorderBoss_set_boss_index", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_boss_index(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_BorderBoss_get_boss_index", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_boss_index(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_BorderBoss_has_count", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_count(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_BorderBoss_set_count", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_count(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_BorderBoss_get_count", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_count(IntPtr obj);

    /// <summary>
    /// Same rule as the other presence checks: only a native 1 counts as present.
    /// </summary>
    public static bool has_boss_index(IntPtr obj) {
      return _has_boss_index(obj) == 1;
    }
    public static bool has_count(IntPtr obj) {
      return _has_count(obj) == 1;
    }
  };

  /// <summary>
  /// Carries five optional int fields: refid, tick, level, castersn and stack. Each has its own
  /// native set, get and has entry point. As with BorderBoss, only the has_ functions go through
  /// managed wrappers.
  /// </summary>
  public class Buff {
    [DllImport("libproto", EntryPoint = "create_Proto_Buff", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create();
    [DllImport("libproto", EntryPoint = "free_Proto_Buff", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_Buff", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_Buff", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    [DllImport("libproto", EntryPoint = "Proto_Buff_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_Buff_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_Buff_has_refid", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_refid(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_Buff_set_refid", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_refid(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Buff_get_refid", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_refid(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_Buff_has_tick", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_tick(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_Buff_set_tick", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_tick(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Buff_get_tick", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_tick(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_Buff_has_level", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_level(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_Buff_set_level", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_level(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Buff_get_level", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_level(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_Buff_has_castersn", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_castersn(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_Buff_set_castersn", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_castersn(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Buff_get_castersn", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_castersn(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_Buff_has_stack", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_stack(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_Buff_set_stack", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_stack(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Buff_get_stack", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_stack(IntPtr obj);

    /// <summary>
    /// Each of the five wrappers below converts its private extern's int by comparing with 1. A new
    /// field added here needs its own private extern plus a matching wrapper to follow the same
    /// pattern.
    /// </summary>
    public static bool has_refid(IntPtr obj) {
      return _has_refid(obj) == 1;
    }
    public static bool has_tick(IntPtr obj) {
      return _has_tick(obj) == 1;
    }
    public static bool has_level(IntPtr obj) {
      return _has_level(obj) == 1;
    }
    public static bool has_castersn(IntPtr obj) {
      return _has_castersn(obj) == 1;
    }
    public static bool has_stack(IntPtr obj) {
      return _has_stack(obj) == 1;
    }
  };

  /// <summary>
  /// Holds a repeated field of buff entries, reached through a size query, an append call and an
  /// indexed lookup. There are no scalar fields or has_ checks.
  /// </summary>
  public class BuffArray {
    [DllImport("libproto", EntryPoint = "create_Proto_BuffArray", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create();
    [DllImport("libproto", EntryPoint = "free_Proto_BuffArray", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_BuffArray", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_BuffArray", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    [DllImport("libproto", EntryPoint = "Proto_BuffArray_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_BuffArray_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
    /// <summary>
    /// The managed name buff_size differs from the native entry point size_buff. Searches for the
    /// native symbol must use the EntryPoint string.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_BuffArray_size_buff", CallingConvention = CallingConvention.Cdecl)]
    public static extern int buff_size(IntPtr obj);
    /// <summary>
    /// Returns a native pointer for the newly appended entry rather than taking values. Callers
    /// fill that entry through the pointer it returns.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_BuffArray_add_buff", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr add_buff(IntPtr obj);
    /// <summary>
    /// index is passed straight to native code with no managed bounds check. Callers must bound it
    /// themselves, typically against buff_size.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_BuffArray_get_buff", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr get_buff(IntPtr obj, int index);
  };

}
