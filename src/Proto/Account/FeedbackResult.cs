/*
 * Wraps a native libproto object holding an account string, an integer player_sn and a nickname
 * string, using the same handle-based static P/Invoke pattern as the other Account types. Callers
 * create a handle, read or write fields through it or move the whole object with Parse and
 * Serialize over an unmanaged buffer, and release it with Free.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
public partial class Account
{
/// <summary>
/// Carries no instance data; the IntPtr passed to each method is the only link to the native
/// object.
/// </summary>
public class FeedbackResult
{
    [DllImport("libproto", EntryPoint = "create_Proto_Account_FeedbackResult", CallingConvention = CallingConvention.Cdecl)]
    public static extern System.IntPtr Create();
    [DllImport("libproto", EntryPoint = "free_Proto_Account_FeedbackResult", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(System.IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_Account_FeedbackResult", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(System.IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_Account_FeedbackResult", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
    /// <summary>
    /// buf must address at least size bytes of unmanaged memory; the returned int is passed back
    /// unchanged and is not interpreted here.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_FeedbackResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_Account_FeedbackResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_Account_FeedbackResult_has_account", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_account(System.IntPtr obj);
    /// <summary>
    /// Only a native result of exactly 1 counts as present; 0 or any other value yields false.
    /// </summary>
    public static bool has_account(System.IntPtr obj)
    {
        return _has_account(obj) == 1;
    }
    /// <summary>
    /// Sent as a null-terminated UTF-16 string, while get_account reads the value back as UTF-8
    /// bytes.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_FeedbackResult_set_account", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_account(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
    [DllImport("libproto", EntryPoint = "Proto_Account_FeedbackResult_get_account", CallingConvention = CallingConvention.Cdecl)]
    private static extern System.IntPtr _get_account(System.IntPtr obj, ref int len);
    public static string get_account(System.IntPtr obj)
    {
        // len starts at 0 and the native call overwrites it with the byte length of the returned
        // text.
        int len = 0;
        System.IntPtr pStr = _get_account(obj, ref len);
        // The copy takes exactly len bytes from the returned pointer before UTF-8 decoding, so if
        // len is 3, three bytes are copied and decoded.
        byte[] b = new byte[len];
        Marshal.Copy(pStr, b, 0, len);
        return System.Text.Encoding.UTF8.GetString(b);
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_FeedbackResult_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_player_sn(System.IntPtr obj);
    public static bool has_player_sn(System.IntPtr obj)
    {
        return _has_player_sn(obj) == 1;
    }
    /// <summary>
    /// player_sn is a plain int with no conversion on either side.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_FeedbackResult_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_player_sn(System.IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Account_FeedbackResult_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_player_sn(System.IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_Account_FeedbackResult_has_nickname", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_nickname(System.IntPtr obj);
    public static bool has_nickname(System.IntPtr obj)
    {
        return _has_nickname(obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_FeedbackResult_set_nickname", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_nickname(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
    [DllImport("libproto", EntryPoint = "Proto_Account_FeedbackResult_get_nickname", CallingConvention = CallingConvention.Cdecl)]
    private static extern System.IntPtr _get_nickname(System.IntPtr obj, ref int len);
    public static string get_nickname(System.IntPtr obj)
    {
        int len = 0;
        System.IntPtr pStr = _get_nickname(obj, ref len);
        byte[] b = new byte[len];
        Marshal.Copy(pStr, b, 0, len);
        return System.Text.Encoding.UTF8.GetString(b);
    }
}
}
}
