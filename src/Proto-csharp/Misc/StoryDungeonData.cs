/*
 * Declares static P/Invoke bindings to the native libproto library for a message object holding
 * one optional int field, data. Every call takes the IntPtr handle returned by Create, and no
 * managed state is kept, so the caller owns that handle and pairs Create with Free. Proto and Misc
 * are partial, so other files add sibling message classes to the same nesting.
 */
using System;
using System.Runtime.InteropServices;
using Model;

public partial class Proto{
public partial class Misc {
public class StoryDungeonData {
[DllImport("libproto", EntryPoint = "create_Proto_Misc_StoryDungeonData", CallingConvention = CallingConvention.Cdecl)]
public static extern System.IntPtr  Create();
[DllImport("libproto", EntryPoint = "free_Proto_Misc_StoryDungeonData", CallingConvention = CallingConvention.Cdecl)]
public static extern void Free(System.IntPtr obj);
[DllImport("libproto", EntryPoint = "clear_Proto_Misc_StoryDungeonData", CallingConvention = CallingConvention.Cdecl)]
public static extern void Clear(System.IntPtr obj);
[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_StoryDungeonData", CallingConvention = CallingConvention.Cdecl)]
public static extern void CopyFrom (System.IntPtr obj, System.IntPtr from);
[DllImport("libproto", EntryPoint = "Proto_Misc_StoryDungeonData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
[DllImport("libproto", EntryPoint = "Proto_Misc_StoryDungeonData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);


[DllImport("libproto", EntryPoint = "Proto_Misc_StoryDungeonData_has_data", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_data(System.IntPtr obj);

[DllImport("libproto", EntryPoint = "Proto_Misc_StoryDungeonData_set_data", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_data(System.IntPtr obj, int val);

[DllImport("libproto", EntryPoint = "Proto_Misc_StoryDungeonData_get_data", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_data(System.IntPtr obj);

/// <summary>
/// Converts the native int flag to bool by comparing with exactly 1, so a raw 0, 2 or -1 all give
/// false.
/// </summary>
public static bool has_data(System.IntPtr obj)
{
return _has_data(obj) == 1;
}
}
}
}
