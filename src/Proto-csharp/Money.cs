/*
 * Exposes native libproto calls for a message with a single optional int money field, reached
 * through the IntPtr handle from Create. Parse and Serialize read from and write to a raw buffer
 * of size bytes.
 */
using System;
using System.Runtime.InteropServices;
using Model;

public partial class Proto{
public class Money {
[DllImport("libproto", EntryPoint = "create_Proto_Money", CallingConvention = CallingConvention.Cdecl)]
public static extern System.IntPtr  Create();
[DllImport("libproto", EntryPoint = "free_Proto_Money", CallingConvention = CallingConvention.Cdecl)]
public static extern void Free(System.IntPtr obj);
[DllImport("libproto", EntryPoint = "clear_Proto_Money", CallingConvention = CallingConvention.Cdecl)]
public static extern void Clear(System.IntPtr obj);
/// <summary>
/// The parameter names put the target handle first and the source, named from, second, so swapping
/// the arguments copies in the opposite direction.
/// </summary>
[DllImport("libproto", EntryPoint = "copyfrom_Proto_Money", CallingConvention = CallingConvention.Cdecl)]
public static extern void CopyFrom (System.IntPtr obj, System.IntPtr from);
[DllImport("libproto", EntryPoint = "Proto_Money_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
[DllImport("libproto", EntryPoint = "Proto_Money_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);


[DllImport("libproto", EntryPoint = "Proto_Money_has_money", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_money(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Money_set_money", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_money(System.IntPtr obj, int val);

[DllImport("libproto", EntryPoint = "Proto_Money_get_money", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_money(System.IntPtr obj);

/// <summary>
/// Only a raw result of exactly 1 counts as present, and any other int gives false.
/// </summary>
public static bool has_money(System.IntPtr obj)
{
return _has_money(obj) == 1;
}
}
}
