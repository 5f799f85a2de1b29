/*
 * Binds native libproto functions for a movement message: a Type enum, float positions x and y, an
 * int data field, a float speed, float components xdir and zdir, and a second float position cur_x
 * and cur_y. Each field follows the same pattern of a private raw has_ import, a public bool
 * wrapper, and public set_ and get_ imports, all keyed by the IntPtr handle from Create. The class
 * keeps no state, so reading a message means one get_ call per field, with has_ telling set fields
 * from unset ones.
 */
using System;
using System.Runtime.InteropServices;
using Model;

public partial class Proto{
public class Move {
/// <summary>
/// Members are numbered from 1, leaving 0 unnamed. A value from get_type outside 1 to 5 still
/// converts to Type without error, so a switch over it needs a default branch.
/// </summary>
public enum Type{
	Run = 1,
	Jump = 2,
	LaunchHorse = 3,
	DismountHorse = 4,
	StandUp = 5
}
/// <summary>
/// Every other method here takes the returned handle as obj. It is an IntPtr that the garbage
/// collector does not track, and nothing in this class releases it, so each Create needs a matching
/// Free.
/// </summary>
[DllImport("libproto", EntryPoint = "create_Proto_Move", CallingConvention = CallingConvention.Cdecl)]
public static extern System.IntPtr  Create();
[DllImport("libproto", EntryPoint = "free_Proto_Move", CallingConvention = CallingConvention.Cdecl)]
public static extern void Free(System.IntPtr obj);
[DllImport("libproto", EntryPoint = "clear_Proto_Move", CallingConvention = CallingConvention.Cdecl)]
public static extern void Clear(System.IntPtr obj);
[DllImport("libproto", EntryPoint = "copyfrom_Proto_Move", CallingConvention = CallingConvention.Cdecl)]
public static extern void CopyFrom (System.IntPtr obj, System.IntPtr from);
/// <summary>
/// buf and size describe unmanaged memory that the caller provides, and the int result reaches the
/// caller unchanged.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_Move_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
[DllImport("libproto", EntryPoint = "Proto_Move_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);


[DllImport("libproto", EntryPoint = "Proto_Move_has_type", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_type(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Move_set_type", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_type(System.IntPtr obj, Type val);

[DllImport("libproto", EntryPoint = "Proto_Move_get_type", CallingConvention = CallingConvention.Cdecl)]
public static extern Type get_type(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Move_has_x", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_x(System.IntPtr obj);

/// <summary>
/// float is a 32-bit single, so near 12345.678 the spacing between representable values is about
/// 0.001 and finer detail is lost.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_Move_set_x", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_x(System.IntPtr obj, float val);

[DllImport("libproto", EntryPoint = "Proto_Move_get_x", CallingConvention = CallingConvention.Cdecl)]
public static extern float get_x(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Move_has_y", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_y(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Move_set_y", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_y(System.IntPtr obj, float val);

[DllImport("libproto", EntryPoint = "Proto_Move_get_y", CallingConvention = CallingConvention.Cdecl)]
public static extern float get_y(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Move_has_data", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_data(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Move_set_data", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_data(System.IntPtr obj, int val);

[DllImport("libproto", EntryPoint = "Proto_Move_get_data", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_data(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Move_has_speed", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_speed(System.IntPtr obj);

/// <summary>
/// speed crosses the boundary as a float like the position fields; data is the only int among the
/// non-enum fields.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_Move_set_speed", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_speed(System.IntPtr obj, float val);

[DllImport("libproto", EntryPoint = "Proto_Move_get_speed", CallingConvention = CallingConvention.Cdecl)]
public static extern float get_speed(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Move_has_xdir", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_xdir(System.IntPtr obj);

/// <summary>
/// xdir and zdir are independent floats. Nothing here normalizes them or ties them to x and y, so
/// callers write each one separately.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_Move_set_xdir", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_xdir(System.IntPtr obj, float val);

[DllImport("libproto", EntryPoint = "Proto_Move_get_xdir", CallingConvention = CallingConvention.Cdecl)]
public static extern float get_xdir(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Move_has_zdir", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_zdir(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Move_set_zdir", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_zdir(System.IntPtr obj, float val);

[DllImport("libproto", EntryPoint = "Proto_Move_get_zdir", CallingConvention = CallingConvention.Cdecl)]
public static extern float get_zdir(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Move_has_cur_x", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_cur_x(System.IntPtr obj);

/// <summary>
/// cur_x and cur_y have their own entry points and has_ checks, distinct from those of x and y.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_Move_set_cur_x", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_cur_x(System.IntPtr obj, float val);

[DllImport("libproto", EntryPoint = "Proto_Move_get_cur_x", CallingConvention = CallingConvention.Cdecl)]
public static extern float get_cur_x(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Move_has_cur_y", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_cur_y(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Move_set_cur_y", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_cur_y(System.IntPtr obj, float val);

[DllImport("libproto", EntryPoint = "Proto_Move_get_cur_y", CallingConvention = CallingConvention.Cdecl)]
public static extern float get_cur_y(System.IntPtr obj);

/// <summary>
/// Each has_ wrapper returns true only when the raw native int equals 1, so any other value,
/// including 2 or -1, reads as absent.
/// </summary>
public static bool has_type(System.IntPtr obj)
{
return _has_type(obj) == 1;
}
public static bool has_x(System.IntPtr obj)
{
return _has_x(obj) == 1;
}
public static bool has_y(System.IntPtr obj)
{
return _has_y(obj) == 1;
}
public static bool has_data(System.IntPtr obj)
{
return _has_data(obj) == 1;
}
public static bool has_speed(System.IntPtr obj)
{
return _has_speed(obj) == 1;
}
public static bool has_xdir(System.IntPtr obj)
{
return _has_xdir(obj) == 1;
}
public static bool has_zdir(System.IntPtr obj)
{
return _has_zdir(obj) == 1;
}
public static bool has_cur_x(System.IntPtr obj)
{
return _has_cur_x(obj) == 1;
}
public static bool has_cur_y(System.IntPtr obj)
{
return _has_cur_y(obj) == 1;
}
}
}
