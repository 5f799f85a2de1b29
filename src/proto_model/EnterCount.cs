/*
 * Binds a native record of three int fields, type, id and count, to static calls into libproto. An
 * IntPtr handle from Create is threaded through every other call until Free. Each field has a
 * native set/get pair exposed directly and a presence test wrapped into a bool. Clear, CopyFrom,
 * Parse and Serialize act on the whole record through the same handle.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
public class EnterCount {
  /// <summary>
  /// The handle is a bare IntPtr, not a SafeHandle, so it is released only by an explicit Free
  /// call.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_EnterCount")]
  public static extern IntPtr Create();

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_EnterCount")]
  public static extern void Free(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_EnterCount")]
  public static extern void Clear(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_EnterCount")]
  public static extern void CopyFrom(IntPtr obj, IntPtr from);

  /// <summary>
  /// buf must point to unmanaged memory holding size bytes, for example a pinned byte[] address;
  /// the int result is passed back unchanged.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_EnterCount_parse_from_buf")]
  public static extern int Parse(IntPtr obj, IntPtr buf, int size);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_EnterCount_serialize_to_buf")]
  public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_EnterCount_has_type")]
  private static extern int _has_type(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_EnterCount_set_type")]
  public static extern void set_type(IntPtr obj, int val);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_EnterCount_get_type")]
  public static extern int get_type(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_EnterCount_has_id")]
  private static extern int _has_id(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_EnterCount_set_id")]
  public static extern void set_id(IntPtr obj, int val);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_EnterCount_get_id")]
  public static extern int get_id(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_EnterCount_has_count")]
  private static extern int _has_count(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_EnterCount_set_count")]
  public static extern void set_count(IntPtr obj, int val);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_EnterCount_get_count")]
  public static extern int get_count(IntPtr obj);


  /// <summary>
  /// Compares with exactly 1, so a native result of 0 or any other value gives false.
  /// </summary>
  public static bool has_type(IntPtr obj)
  {
    return _has_type(obj) == 1;
  }

  public static bool has_id(IntPtr obj)
  {
    return _has_id(obj) == 1;
  }

  public static bool has_count(IntPtr obj)
  {
    return _has_count(obj) == 1;
  }
}
}
