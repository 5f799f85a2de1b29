/*
 * Exposes a native object from the libproto library through static P/Invoke declarations, all
 * using the Cdecl convention. A caller gets an opaque handle from Create, passes it as the first
 * argument to every other method, and releases it with Free; the class keeps no handle and tracks
 * no lifetime. Fields move in and out one at a time through the has/set/get and size/add/get
 * methods, or all at once through Parse and Serialize over an unmanaged buffer the caller
 * supplies.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
public partial class Account
{
/// <summary>
/// Every member is static and keeps no state, so the caller must make sure the handle is valid on
/// each call.
/// </summary>
public class CrossServerVerify
{
    [DllImport("libproto", EntryPoint = "create_Proto_Account_CrossServerVerify", CallingConvention = CallingConvention.Cdecl)]
    public static extern System.IntPtr Create();
    [DllImport("libproto", EntryPoint = "free_Proto_Account_CrossServerVerify", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(System.IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_Account_CrossServerVerify", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(System.IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_Account_CrossServerVerify", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
    /// <summary>
    /// Fills the object from size bytes at buf, which must point to unmanaged memory at least that
    /// long; the int result comes straight from the native side.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_has_id", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_id(System.IntPtr obj);
    /// <summary>
    /// Compares the native int with exactly 1, so 0 and any other value, for example 2 or -1, read
    /// as false.
    /// </summary>
    public static bool has_id(System.IntPtr obj)
    {
        return _has_id(obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_set_id", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_id(System.IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_get_id", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_id(System.IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_has_ip", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_ip(System.IntPtr obj);
    public static bool has_ip(System.IntPtr obj)
    {
        return _has_ip(obj) == 1;
    }
    /// <summary>
    /// ip is an unsigned 32-bit value here, whereas Login holds ip as a string.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_set_ip", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_ip(System.IntPtr obj, uint val);
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_get_ip", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint get_ip(System.IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_has_port", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_port(System.IntPtr obj);
    public static bool has_port(System.IntPtr obj)
    {
        return _has_port(obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_set_port", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_port(System.IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_get_port", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_port(System.IntPtr obj);
    /// <summary>
    /// Number of server_id entries; get_server_id accepts indexes 0 through this count minus one,
    /// and nothing checks the bounds on the C# side.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_size_server_id", CallingConvention = CallingConvention.Cdecl)]
    public static extern int server_id_size(System.IntPtr obj);
    /// <summary>
    /// Appends an entry, so adding 7 twice leaves two entries of 7.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_add_server_id", CallingConvention = CallingConvention.Cdecl)]
    public static extern void add_server_id(System.IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_get_server_id", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_server_id(System.IntPtr obj, int index);
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_size_server_name", CallingConvention = CallingConvention.Cdecl)]
    public static extern int server_name_size(System.IntPtr obj);
    /// <summary>
    /// The argument is marshalled as a null-terminated UTF-16 string, while get_server_name decodes
    /// the bytes it reads back as UTF-8.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_add_server_name", CallingConvention = CallingConvention.Cdecl)]
    public static extern void add_server_name(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
    [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerVerify_get_server_name", CallingConvention = CallingConvention.Cdecl)]
    private static extern System.IntPtr _get_server_name(System.IntPtr obj, ref int len, int index);
    public static string get_server_name(System.IntPtr obj, int index)
    {
        // The native call reports, through len, how many bytes of text begin at the returned
        // pointer.
        int len = 0;
        System.IntPtr pStr = _get_server_name(obj, ref len, index);
        // Exactly len bytes are copied, so for len 5 five bytes are decoded and no terminator is
        // needed; a negative len would make this allocation throw OverflowException.
        byte[] b = new byte[len];
        Marshal.Copy(pStr, b, 0, len);
        return System.Text.Encoding.UTF8.GetString(b);
    }
}
}
}
