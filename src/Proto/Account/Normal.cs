/*
 * Wraps a native libproto object with a single integer field, param, using the same handle-based
 * static P/Invoke calls as the other Account types: Create a handle, use Parse, Serialize or the
 * param accessors on it, then Free it.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
public partial class Account
{
/// <summary>
/// Holds no state of its own; all data lives behind the handle.
/// </summary>
public class Normal
{
    [DllImport("libproto", EntryPoint = "create_Proto_Account_Normal", CallingConvention = CallingConvention.Cdecl)]
    public static extern System.IntPtr Create();
    [DllImport("libproto", EntryPoint = "free_Proto_Account_Normal", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(System.IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_Account_Normal", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(System.IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_Account_Normal", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
    /// <summary>
    /// buf must cover at least size bytes of unmanaged memory; the int result is returned
    /// unchanged.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_Normal_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_Account_Normal_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_Account_Normal_has_param", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_param(System.IntPtr obj);
    /// <summary>
    /// True only for a native result of exactly 1.
    /// </summary>
    public static bool has_param(System.IntPtr obj)
    {
        return _has_param(obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Normal_set_param", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_param(System.IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Account_Normal_get_param", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_param(System.IntPtr obj);
}
}
}
