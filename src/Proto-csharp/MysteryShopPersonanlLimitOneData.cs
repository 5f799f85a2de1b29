/*
 * Binds native libproto functions for a record of two int fields, store_id and buy_count, reached
 * through the IntPtr handle from Create. Unlike the other message classes, only has_ and get_
 * entry points are declared for its fields, so this class can read them but cannot assign them.
 * From C#, the object can otherwise be changed only through Parse, CopyFrom and Clear.
 */
using System;
using System.Runtime.InteropServices;
using Model;

public partial class Proto{
public class MysteryShopPersonalLimitOneData {
[DllImport("libproto", EntryPoint = "create_Proto_MysteryShopPersonalLimitOneData", CallingConvention = CallingConvention.Cdecl)]
public static extern System.IntPtr  Create();
[DllImport("libproto", EntryPoint = "free_Proto_MysteryShopPersonalLimitOneData", CallingConvention = CallingConvention.Cdecl)]
public static extern void Free(System.IntPtr obj);
[DllImport("libproto", EntryPoint = "clear_Proto_MysteryShopPersonalLimitOneData", CallingConvention = CallingConvention.Cdecl)]
public static extern void Clear(System.IntPtr obj);
[DllImport("libproto", EntryPoint = "copyfrom_Proto_MysteryShopPersonalLimitOneData", CallingConvention = CallingConvention.Cdecl)]
public static extern void CopyFrom (System.IntPtr obj, System.IntPtr from);
[DllImport("libproto", EntryPoint = "Proto_MysteryShopPersonalLimitOneData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
[DllImport("libproto", EntryPoint = "Proto_MysteryShopPersonalLimitOneData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);


[DllImport("libproto", EntryPoint = "Proto_MysteryShopPersonalLimitOneData_has_store_id", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_store_id(System.IntPtr obj);

/// <summary>
/// Returns the raw int with no presence check, so call has_store_id first when presence matters.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_MysteryShopPersonalLimitOneData_get_store_id", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_store_id(System.IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_MysteryShopPersonalLimitOneData_has_buy_count", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_buy_count(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_MysteryShopPersonalLimitOneData_get_buy_count", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_buy_count(System.IntPtr obj);

/// <summary>
/// Both has_ wrappers report true only for a raw result of exactly 1.
/// </summary>
public static bool has_store_id(System.IntPtr obj)
{
return _has_store_id(obj) == 1;
}
public static bool has_buy_count(System.IntPtr obj)
{
return _has_buy_count(obj) == 1;
}
}
}
