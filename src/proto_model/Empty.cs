/*
 * Binds a native message with a single int field, notuse, to static calls into libproto. Create
 * yields an IntPtr handle that every other method takes first, Parse and Serialize move the
 * message to and from an unmanaged buffer, and Free releases the handle. has_notuse reports
 * whether the field is set, separately from its value.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
public class Empty {
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_Empty")]
  public static extern IntPtr Create();

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_Empty")]
  public static extern void Free(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_Empty")]
  public static extern void Clear(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_Empty")]
  public static extern void CopyFrom(IntPtr obj, IntPtr from);

  /// <summary>
  /// buf must point to unmanaged memory holding size bytes; the int result is returned unchanged.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Empty_parse_from_buf")]
  public static extern int Parse(IntPtr obj, IntPtr buf, int size);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Empty_serialize_to_buf")]
  public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Empty_has_notuse")]
  private static extern int _has_notuse(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Empty_set_notuse")]
  public static extern void set_notuse(IntPtr obj, int val);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Empty_get_notuse")]
  public static extern int get_notuse(IntPtr obj);


  /// <summary>
  /// True only if the native presence test returns exactly 1; any other value reads as false.
  /// </summary>
  public static bool has_notuse(IntPtr obj)
  {
    return _has_notuse(obj) == 1;
  }
}
}
