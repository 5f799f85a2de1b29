/*
 * Wraps a native room-list entry record in static C# calls into the libproto library, with no
 * managed state. Create hands back an opaque IntPtr handle, every other method takes that handle
 * as its first argument, and Free releases it. The scalar fields index, owner_sn, count,
 * owner_camp and fightvalue cross as plain ints; owner_name and the has_pasw flag get managed
 * wrappers; every field has a native has_ presence query. A handle is filled by set_ calls or
 * Parse, read by get_ calls or Serialize, then freed. It is a bare IntPtr with no finalizer, so
 * release happens only through an explicit Free.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
public partial class DungeonRoomList {
public partial class RoomListInfo {
  /// <summary>
  /// Each import binds by its EntryPoint name on first call, so a missing libproto library or
  /// export shows up then as DllNotFoundException or EntryPointNotFoundException, not when the
  /// class loads.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_DungeonRoomList_RoomListInfo")]
  public static extern IntPtr Create();

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_DungeonRoomList_RoomListInfo")]
  public static extern void Free(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_DungeonRoomList_RoomListInfo")]
  public static extern void Clear(IntPtr obj);

  /// <summary>
  /// Copies the state of the from handle into obj; both IntPtr values are passed by value, so both
  /// handles stay valid afterwards and each is still released through its own Free.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_DungeonRoomList_RoomListInfo")]
  public static extern void CopyFrom(IntPtr obj, IntPtr from);

  /// <summary>
  /// buf is an unmanaged pointer, so a managed byte[] must be pinned or copied to native memory
  /// first, with size as its byte count; the int result is handed back unchanged.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_parse_from_buf")]
  public static extern int Parse(IntPtr obj, IntPtr buf, int size);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_serialize_to_buf")]
  public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

  /// <summary>
  /// The native presence tests return an int; the public has_ wrappers further down turn it into a
  /// bool by comparing with exactly 1.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_has_index")]
  private static extern int _has_index(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_set_index")]
  public static extern void set_index(IntPtr obj, int val);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_get_index")]
  public static extern int get_index(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_has_owner_sn")]
  private static extern int _has_owner_sn(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_set_owner_sn")]
  public static extern void set_owner_sn(IntPtr obj, int val);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_get_owner_sn")]
  public static extern int get_owner_sn(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_has_owner_name")]
  private static extern int _has_owner_name(IntPtr obj);

  /// <summary>
  /// The managed string is marshalled as a null-terminated UTF-16 (LPWStr) pointer for the call.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_set_owner_name")]
  public static extern void set_owner_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

  /// <summary>
  /// Returns a pointer to the name bytes and writes their count into len; get_owner_name wraps this
  /// and does the copying and decoding.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_get_owner_name")]
  private static extern IntPtr _get_owner_name(IntPtr obj, ref int len);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_has_count")]
  private static extern int _has_count(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_set_count")]
  public static extern void set_count(IntPtr obj, int val);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_get_count")]
  public static extern int get_count(IntPtr obj);

  /// <summary>
  /// The doubled has_ is the presence test for the field named has_pasw itself, separate from
  /// reading its value through _get_has_pasw.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_has_has_pasw")]
  private static extern int _has_has_pasw(IntPtr obj);

  /// <summary>
  /// Private because the native side takes the flag as an int; set_has_pasw maps a bool onto it.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_set_has_pasw")]
  private static extern void _set_has_pasw(IntPtr obj, int val);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_get_has_pasw")]
  private static extern int _get_has_pasw(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_has_owner_camp")]
  private static extern int _has_owner_camp(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_set_owner_camp")]
  public static extern void set_owner_camp(IntPtr obj, int val);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_get_owner_camp")]
  public static extern int get_owner_camp(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_has_fightvalue")]
  private static extern int _has_fightvalue(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_set_fightvalue")]
  public static extern void set_fightvalue(IntPtr obj, int val);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_DungeonRoomList_RoomListInfo_get_fightvalue")]
  public static extern int get_fightvalue(IntPtr obj);


  /// <summary>
  /// Any native return other than 1, such as 2 or -1, reads as false.
  /// </summary>
  public static bool has_index(IntPtr obj)
  {
    return _has_index(obj) == 1;
  }

  public static bool has_owner_sn(IntPtr obj)
  {
    return _has_owner_sn(obj) == 1;
  }

  public static bool has_owner_name(IntPtr obj)
  {
    return _has_owner_name(obj) == 1;
  }

  /// <summary>
  /// Builds the name by copying the native bytes into a managed array and decoding them as UTF-8; a
  /// reported length of 5 copies 5 bytes, and a length of 0 yields an empty string.
  /// </summary>
  public static string get_owner_name(IntPtr obj)
  {
    // Must be initialised before being passed by ref; the native call overwrites it with the byte
    // count.
    int arr_len = 0;
    // The returned pointer is only read here and is never released from managed code.
    IntPtr bytes = _get_owner_name(obj, ref arr_len);
    // A negative length from the native side would make this allocation throw before any copy.
    byte[] binary = new byte[arr_len];
    // Copies exactly arr_len bytes, so decoding does not depend on a terminating zero byte.
    System.Runtime.InteropServices.Marshal.Copy(bytes, binary, 0, arr_len);
    return System.Text.Encoding.UTF8.GetString(binary);
  }

  public static bool has_count(IntPtr obj)
  {
    return _has_count(obj) == 1;
  }

  public static bool has_has_pasw(IntPtr obj)
  {
    return _has_has_pasw(obj) == 1;
  }

  /// <summary>
  /// Maps true to 1 and false to 0, which matches the exactly-1 test used by get_has_pasw.
  /// </summary>
  public static void set_has_pasw(IntPtr obj, bool val)
  {
    _set_has_pasw(obj, val == true ? 1 : 0);
  }
  /// <summary>
  /// Returns true only when the native value is exactly 1.
  /// </summary>
  public static bool get_has_pasw(IntPtr obj)
  {
    return _get_has_pasw(obj) == 1;
  }

  public static bool has_owner_camp(IntPtr obj)
  {
    return _has_owner_camp(obj) == 1;
  }

  public static bool has_fightvalue(IntPtr obj)
  {
    return _has_fightvalue(obj) == 1;
  }
}
}
}
