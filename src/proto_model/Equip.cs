/*
 * Binds a native Equip message to static calls into libproto through an IntPtr handle that Create
 * returns, every accessor takes first, and Free releases. Apart from the int subid, every field is
 * a nested message with two accessors: a native presence test wrapped into a bool, and a getter
 * returning a raw IntPtr. None of the nested fields has a managed setter. The int constants 2 to
 * 19 share those nested fields' names, one each, in the same order as the accessors; subid has
 * none. Clear, CopyFrom, Parse and Serialize act on the whole message through the same handle.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
public partial class Equip {
  /// <summary>
  /// Values rise by one from 2 with no gaps and none at 0 or 1, following the declaration order of
  /// the nested-field accessors below.
  /// </summary>
  public const int client_message = 2;
  public const int stars_request = 3;
  public const int stars_result = 4;
  public const int quality_request = 5;
  public const int quality_result = 6;
  /// <summary>
  /// convert_result is 7 while convert_request is 13, so a request and the result of the same name
  /// are not adjacent values.
  /// </summary>
  public const int convert_result = 7;
  public const int random_request = 8;
  public const int random_result = 9;
  public const int random_confirm_request = 10;
  public const int random_confirm_result = 11;
  public const int recast_request = 12;
  public const int convert_request = 13;
  public const int compose_request = 14;
  public const int compose_result = 15;
  /// <summary>
  /// The soul_equip_ constants take 16 to 19, directly after compose_result at 15.
  /// </summary>
  public const int soul_equip_stars_request = 16;
  public const int soul_equip_stars_result = 17;
  public const int soul_equip_recast_request = 18;
  public const int soul_equip_remove = 19;
  /// <summary>
  /// Every method below, including the nested getters, needs the handle returned here, and only
  /// Free releases it.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_Equip")]
  public static extern IntPtr Create();

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_Equip")]
  public static extern void Free(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_Equip")]
  public static extern void Clear(IntPtr obj);

  /// <summary>
  /// Both IntPtr values are passed by value, so after the copy each handle is still valid and is
  /// released on its own.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_Equip")]
  public static extern void CopyFrom(IntPtr obj, IntPtr from);

  /// <summary>
  /// buf must be unmanaged memory of size bytes; the int result comes back unchanged for the caller
  /// to interpret.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_parse_from_buf")]
  public static extern int Parse(IntPtr obj, IntPtr buf, int size);

  /// <summary>
  /// Writes into a caller-supplied buffer whose capacity is size; the int result is returned as is.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_serialize_to_buf")]
  public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

  /// <summary>
  /// Private presence tests like this one return an int; the public has_ wrappers below turn it
  /// into a bool.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_subid")]
  private static extern int _has_subid(IntPtr obj);

  /// <summary>
  /// subid is the only field in this class with a setter and a plain int value.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_set_subid")]
  public static extern void set_subid(IntPtr obj, int val);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_subid")]
  public static extern int get_subid(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_client_message")]
  private static extern int _has_client_message(IntPtr obj);

  /// <summary>
  /// Returns a raw IntPtr for the nested field; this class pairs no Free with it and has no
  /// matching setter, so nested fields are only read through it.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_client_message")]
  public static extern IntPtr get_client_message(IntPtr obj);

  /// <summary>
  /// Each remaining nested field repeats the same pair: a private int presence test, then a public
  /// IntPtr getter.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_stars_request")]
  private static extern int _has_stars_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_stars_request")]
  public static extern IntPtr get_stars_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_stars_result")]
  private static extern int _has_stars_result(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_stars_result")]
  public static extern IntPtr get_stars_result(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_quality_request")]
  private static extern int _has_quality_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_quality_request")]
  public static extern IntPtr get_quality_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_quality_result")]
  private static extern int _has_quality_result(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_quality_result")]
  public static extern IntPtr get_quality_result(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_convert_result")]
  private static extern int _has_convert_result(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_convert_result")]
  public static extern IntPtr get_convert_result(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_random_request")]
  private static extern int _has_random_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_random_request")]
  public static extern IntPtr get_random_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_random_result")]
  private static extern int _has_random_result(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_random_result")]
  public static extern IntPtr get_random_result(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_random_confirm_request")]
  private static extern int _has_random_confirm_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_random_confirm_request")]
  public static extern IntPtr get_random_confirm_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_random_confirm_result")]
  private static extern int _has_random_confirm_result(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_random_confirm_result")]
  public static extern IntPtr get_random_confirm_result(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_recast_request")]
  private static extern int _has_recast_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_recast_request")]
  public static extern IntPtr get_recast_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_convert_request")]
  private static extern int _has_convert_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_convert_request")]
  public static extern IntPtr get_convert_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_compose_request")]
  private static extern int _has_compose_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_compose_request")]
  public static extern IntPtr get_compose_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_compose_result")]
  private static extern int _has_compose_result(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_compose_result")]
  public static extern IntPtr get_compose_result(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_soul_equip_stars_request")]
  private static extern int _has_soul_equip_stars_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_soul_equip_stars_request")]
  public static extern IntPtr get_soul_equip_stars_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_soul_equip_stars_result")]
  private static extern int _has_soul_equip_stars_result(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_soul_equip_stars_result")]
  public static extern IntPtr get_soul_equip_stars_result(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_soul_equip_recast_request")]
  private static extern int _has_soul_equip_recast_request(IntPtr obj);

  /// <summary>
  /// soul_equip_recast_request has its own constant (18) but, like the other nested fields, only a
  /// getter here.
  /// </summary>
  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_soul_equip_recast_request")]
  public static extern IntPtr get_soul_equip_recast_request(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_has_soul_equip_remove")]
  private static extern int _has_soul_equip_remove(IntPtr obj);

  [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Equip_get_soul_equip_remove")]
  public static extern IntPtr get_soul_equip_remove(IntPtr obj);


  /// <summary>
  /// True only for a native result of exactly 1; 0 or any other value gives false.
  /// </summary>
  public static bool has_subid(IntPtr obj)
  {
    return _has_subid(obj) == 1;
  }

  /// <summary>
  /// The getter's IntPtr alone does not report presence, so this test is how a caller tells whether
  /// the nested field is set.
  /// </summary>
  public static bool has_client_message(IntPtr obj)
  {
    return _has_client_message(obj) == 1;
  }

  public static bool has_stars_request(IntPtr obj)
  {
    return _has_stars_request(obj) == 1;
  }

  public static bool has_stars_result(IntPtr obj)
  {
    return _has_stars_result(obj) == 1;
  }

  public static bool has_quality_request(IntPtr obj)
  {
    return _has_quality_request(obj) == 1;
  }

  public static bool has_quality_result(IntPtr obj)
  {
    return _has_quality_result(obj) == 1;
  }

  public static bool has_convert_result(IntPtr obj)
  {
    return _has_convert_result(obj) == 1;
  }

  public static bool has_random_request(IntPtr obj)
  {
    return _has_random_request(obj) == 1;
  }

  public static bool has_random_result(IntPtr obj)
  {
    return _has_random_result(obj) == 1;
  }

  public static bool has_random_confirm_request(IntPtr obj)
  {
    return _has_random_confirm_request(obj) == 1;
  }

  public static bool has_random_confirm_result(IntPtr obj)
  {
    return _has_random_confirm_result(obj) == 1;
  }

  public static bool has_recast_request(IntPtr obj)
  {
    return _has_recast_request(obj) == 1;
  }

  public static bool has_convert_request(IntPtr obj)
  {
    return _has_convert_request(obj) == 1;
  }

  public static bool has_compose_request(IntPtr obj)
  {
    return _has_compose_request(obj) == 1;
  }

  public static bool has_compose_result(IntPtr obj)
  {
    return _has_compose_result(obj) == 1;
  }

  public static bool has_soul_equip_stars_request(IntPtr obj)
  {
    return _has_soul_equip_stars_request(obj) == 1;
  }

  public static bool has_soul_equip_stars_result(IntPtr obj)
  {
    return _has_soul_equip_stars_result(obj) == 1;
  }

  public static bool has_soul_equip_recast_request(IntPtr obj)
  {
    return _has_soul_equip_recast_request(obj) == 1;
  }

  /// <summary>
  /// The last presence wrapper; like the rest, it maps only a native 1 to true.
  /// </summary>
  public static bool has_soul_equip_remove(IntPtr obj)
  {
    return _has_soul_equip_remove(obj) == 1;
  }
}
}
