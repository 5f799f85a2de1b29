/*
 * Binds native libproto functions for a verification message carrying a Type enum, a byte image, a
 * uint code and two int fields, sn and id. Each field has a private raw has_ import with a public
 * bool wrapper, plus public set_ and get_ imports, all working through the IntPtr handle from
 * Create. Image bytes cross the boundary as a caller-supplied unmanaged buffer and a length, not
 * as a managed array.
 */
using System;
using System.Runtime.InteropServices;
using Model;

public partial class Proto{
public partial class Misc {
public class VerifyCode {
/// <summary>
/// Values start at 1, so default(Type), which is 0, names no member, and get_type can still return
/// any int because C# does not check enum conversions.
/// </summary>
public enum Type{
	S2CImage = 1,
	C2SCode = 2,
	Result = 3,
	NeedVerify = 4
}
[DllImport("libproto", EntryPoint = "create_Proto_Misc_VerifyCode", CallingConvention = CallingConvention.Cdecl)]
public static extern System.IntPtr  Create();
[DllImport("libproto", EntryPoint = "free_Proto_Misc_VerifyCode", CallingConvention = CallingConvention.Cdecl)]
public static extern void Free(System.IntPtr obj);
[DllImport("libproto", EntryPoint = "clear_Proto_Misc_VerifyCode", CallingConvention = CallingConvention.Cdecl)]
public static extern void Clear(System.IntPtr obj);
[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_VerifyCode", CallingConvention = CallingConvention.Cdecl)]
public static extern void CopyFrom (System.IntPtr obj, System.IntPtr from);
[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);


[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_has_type", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_type(System.IntPtr obj);

/// <summary>
/// The enum is marshaled as its underlying int, so a cast such as (Type)7 passes through unchanged.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_set_type", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_type(System.IntPtr obj, Type val);

[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_get_type", CallingConvention = CallingConvention.Cdecl)]
public static extern Type get_type(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_has_image", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_image(System.IntPtr obj);

/// <summary>
/// buf is a raw pointer, so a managed byte array must be pinned or copied into unmanaged memory,
/// for example with Marshal.AllocHGlobal, and size gives its byte count.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_set_image", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_image(System.IntPtr obj, System.IntPtr buf,int size);

/// <summary>
/// len is passed by reference and marshaled as a pointer to int, so the native side can read it and
/// write a new value back. buf is passed by value, so the caller must allocate the memory before
/// the call.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_get_image", CallingConvention = CallingConvention.Cdecl)]
public static extern void get_image(System.IntPtr obj, System.IntPtr buf, ref int len);

[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_has_code", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_code(System.IntPtr obj);

/// <summary>
/// code is unsigned, so values above int.MaxValue, such as 3000000000, pass through intact, unlike
/// the int fields sn and id.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_set_code", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_code(System.IntPtr obj, uint val);

[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_get_code", CallingConvention = CallingConvention.Cdecl)]
public static extern uint get_code(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_has_sn", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_sn(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_set_sn", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_sn(System.IntPtr obj, int val);

[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_get_sn", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_sn(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_has_id", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_id(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_set_id", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_id(System.IntPtr obj, int val);

[DllImport("libproto", EntryPoint = "Proto_Misc_VerifyCode_get_id", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_id(System.IntPtr obj);

/// <summary>
/// Each has_ wrapper maps the raw result to true only when it equals 1.
/// </summary>
public static bool has_type(System.IntPtr obj)
{
return _has_type(obj) == 1;
}
public static bool has_image(System.IntPtr obj)
{
return _has_image(obj) == 1;
}
public static bool has_code(System.IntPtr obj)
{
return _has_code(obj) == 1;
}
public static bool has_sn(System.IntPtr obj)
{
return _has_sn(obj) == 1;
}
public static bool has_id(System.IntPtr obj)
{
return _has_id(obj) == 1;
}
}
}
}
