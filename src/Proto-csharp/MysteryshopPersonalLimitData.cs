/*
 * Binds native libproto functions for a message holding a repeated one_data field, exposed as a
 * count, an add call and an indexed get, each taking the IntPtr handle from Create. Elements come
 * back as further IntPtr handles rather than managed objects, and no has_ check exists for the
 * list.
 */
using System;
using System.Runtime.InteropServices;
using Model;

public partial class Proto{
public class MysteryshopPersonalLimitData {
[DllImport("libproto", EntryPoint = "create_Proto_MysteryshopPersonalLimitData", CallingConvention = CallingConvention.Cdecl)]
public static extern System.IntPtr  Create();
[DllImport("libproto", EntryPoint = "free_Proto_MysteryshopPersonalLimitData", CallingConvention = CallingConvention.Cdecl)]
public static extern void Free(System.IntPtr obj);
[DllImport("libproto", EntryPoint = "clear_Proto_MysteryshopPersonalLimitData", CallingConvention = CallingConvention.Cdecl)]
public static extern void Clear(System.IntPtr obj);
[DllImport("libproto", EntryPoint = "copyfrom_Proto_MysteryshopPersonalLimitData", CallingConvention = CallingConvention.Cdecl)]
public static extern void CopyFrom (System.IntPtr obj, System.IntPtr from);
[DllImport("libproto", EntryPoint = "Proto_MysteryshopPersonalLimitData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
[DllImport("libproto", EntryPoint = "Proto_MysteryshopPersonalLimitData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);


/// <summary>
/// The managed name one_data_size maps to the native entry point size_one_data, and the count it
/// returns is the bound to respect when indexing get_one_data.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_MysteryshopPersonalLimitData_size_one_data", CallingConvention = CallingConvention.Cdecl)]
public static extern int one_data_size(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_MysteryshopPersonalLimitData_add_one_data", CallingConvention = CallingConvention.Cdecl)]
public static extern System.IntPtr add_one_data(System.IntPtr obj);

/// <summary>
/// The C# side does no bounds check, so the caller must check index against one_data_size.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_MysteryshopPersonalLimitData_get_one_data", CallingConvention = CallingConvention.Cdecl)]
public static extern System.IntPtr get_one_data(System.IntPtr obj, int index);
}
}
