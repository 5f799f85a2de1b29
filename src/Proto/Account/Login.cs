/*
 * Wraps a native libproto object that carries login data, exposed as static P/Invoke calls keyed
 * by an opaque handle from Create and released with Free. Numeric fields are read and written as
 * int, and string fields are sent as UTF-16 and read back as UTF-8 bytes of a length the native
 * side reports. Three flags (is_addiction, feed_back, sm) are stored natively as int and converted
 * to bool by private wrappers. token is the one repeated field, handled through token_size,
 * add_token and an indexed get_token. The whole object can also be loaded from or written to an
 * unmanaged buffer with Parse and Serialize.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
public partial class Account
{
/// <summary>
/// No instance state exists; each call works only on the handle passed in, which must stay valid
/// until Free.
/// </summary>
public class Login
{
    [DllImport("libproto", EntryPoint = "create_Proto_Account_Login", CallingConvention = CallingConvention.Cdecl)]
    public static extern System.IntPtr Create();
    [DllImport("libproto", EntryPoint = "free_Proto_Account_Login", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(System.IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_Account_Login", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(System.IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_Account_Login", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
    /// <summary>
    /// Reads size bytes from the unmanaged memory at buf into the object; the int it returns is
    /// native output that this class neither checks nor translates.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
    /// <summary>
    /// size tells the native side how much room buf has; the caller allocates and releases that
    /// buffer, and nothing here frees it.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_has_account", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_account(System.IntPtr obj);
    /// <summary>
    /// Presence is true only when the native call returns exactly 1; every other value, including
    /// 0, gives false.
    /// </summary>
    public static bool has_account(System.IntPtr obj)
    {
        return _has_account(obj) == 1;
    }
    /// <summary>
    /// The string is marshalled as a null-terminated UTF-16 buffer, while get_account decodes UTF-8
    /// bytes.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_set_account", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_account(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_get_account", CallingConvention = CallingConvention.Cdecl)]
    private static extern System.IntPtr _get_account(System.IntPtr obj, ref int len);
    public static string get_account(System.IntPtr obj)
    {
        // The native side writes the text's byte count into len; the returned pointer is only
        // read, never freed here.
        int len = 0;
        System.IntPtr pStr = _get_account(obj, ref len);
        // Exactly len bytes are copied before decoding, so len 4 yields a four-byte array and its
        // UTF-8 text; a negative len would throw OverflowException at this allocation.
        byte[] b = new byte[len];
        Marshal.Copy(pStr, b, 0, len);
        return System.Text.Encoding.UTF8.GetString(b);
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_has_account_id", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_account_id(System.IntPtr obj);
    public static bool has_account_id(System.IntPtr obj)
    {
        return _has_account_id(obj) == 1;
    }
    /// <summary>
    /// account_id is a string field, not an int.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_set_account_id", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_account_id(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_get_account_id", CallingConvention = CallingConvention.Cdecl)]
    private static extern System.IntPtr _get_account_id(System.IntPtr obj, ref int len);
    /// <summary>
    /// Uses the same length-then-copy decoding as get_account, applied to account_id.
    /// </summary>
    public static string get_account_id(System.IntPtr obj)
    {
        int len = 0;
        System.IntPtr pStr = _get_account_id(obj, ref len);
        byte[] b = new byte[len];
        Marshal.Copy(pStr, b, 0, len);
        return System.Text.Encoding.UTF8.GetString(b);
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_has_password", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_password(System.IntPtr obj);
    public static bool has_password(System.IntPtr obj)
    {
        return _has_password(obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_set_password", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_password(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_get_password", CallingConvention = CallingConvention.Cdecl)]
    private static extern System.IntPtr _get_password(System.IntPtr obj, ref int len);
    /// <summary>
    /// Decoded the same way as get_account: len bytes are copied from the native pointer, then
    /// decoded as UTF-8.
    /// </summary>
    public static string get_password(System.IntPtr obj)
    {
        int len = 0;
        System.IntPtr pStr = _get_password(obj, ref len);
        byte[] b = new byte[len];
        Marshal.Copy(pStr, b, 0, len);
        return System.Text.Encoding.UTF8.GetString(b);
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_has_netid", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_netid(System.IntPtr obj);
    public static bool has_netid(System.IntPtr obj)
    {
        return _has_netid(obj) == 1;
    }
    /// <summary>
    /// netid is passed as a plain int with no conversion.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_set_netid", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_netid(System.IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_get_netid", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_netid(System.IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_has_ip", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_ip(System.IntPtr obj);
    public static bool has_ip(System.IntPtr obj)
    {
        return _has_ip(obj) == 1;
    }
    /// <summary>
    /// ip is a string in this type, whereas CrossServerVerify stores ip as an unsigned int.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_set_ip", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_ip(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_get_ip", CallingConvention = CallingConvention.Cdecl)]
    private static extern System.IntPtr _get_ip(System.IntPtr obj, ref int len);
    public static string get_ip(System.IntPtr obj)
    {
        int len = 0;
        System.IntPtr pStr = _get_ip(obj, ref len);
        byte[] b = new byte[len];
        Marshal.Copy(pStr, b, 0, len);
        return System.Text.Encoding.UTF8.GetString(b);
    }
    /// <summary>
    /// Count of token entries; get_token indexes run from 0 to this count minus one and are not
    /// bounds-checked in C#.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_size_token", CallingConvention = CallingConvention.Cdecl)]
    public static extern int token_size(System.IntPtr obj);
    /// <summary>
    /// Appends one token, so two calls leave token_size two higher than before.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_add_token", CallingConvention = CallingConvention.Cdecl)]
    public static extern void add_token(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_get_token", CallingConvention = CallingConvention.Cdecl)]
    private static extern System.IntPtr _get_token(System.IntPtr obj, ref int len, int index);
    /// <summary>
    /// Works like the single-value string getters but forwards index to the native call, which
    /// reports the chosen entry's byte length through len.
    /// </summary>
    public static string get_token(System.IntPtr obj, int index)
    {
        int len = 0;
        System.IntPtr pStr = _get_token(obj, ref len, index);
        byte[] b = new byte[len];
        Marshal.Copy(pStr, b, 0, len);
        return System.Text.Encoding.UTF8.GetString(b);
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_has_rs", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_rs(System.IntPtr obj);
    public static bool has_rs(System.IntPtr obj)
    {
        return _has_rs(obj) == 1;
    }
    /// <summary>
    /// rs is an int passed through unchanged.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_set_rs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_rs(System.IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_get_rs", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_rs(System.IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_has_random_key", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_random_key(System.IntPtr obj);
    public static bool has_random_key(System.IntPtr obj)
    {
        return _has_random_key(obj) == 1;
    }
    /// <summary>
    /// random_key travels as UTF-16 on the way in, and get_random_key decodes it as UTF-8.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_set_random_key", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_random_key(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_get_random_key", CallingConvention = CallingConvention.Cdecl)]
    private static extern System.IntPtr _get_random_key(System.IntPtr obj, ref int len);
    public static string get_random_key(System.IntPtr obj)
    {
        int len = 0;
        System.IntPtr pStr = _get_random_key(obj, ref len);
        byte[] b = new byte[len];
        Marshal.Copy(pStr, b, 0, len);
        return System.Text.Encoding.UTF8.GetString(b);
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_has_is_addiction", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_is_addiction(System.IntPtr obj);
    /// <summary>
    /// Presence is queried through its own native call, separate from get_is_addiction, which
    /// reports only the value.
    /// </summary>
    public static bool has_is_addiction(System.IntPtr obj)
    {
        return _has_is_addiction(obj) == 1;
    }
    /// <summary>
    /// The native setter takes an int, so it stays private behind set_is_addiction, which supplies
    /// 1 or 0.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_set_is_addiction", CallingConvention = CallingConvention.Cdecl)]
    private static extern void _set_is_addiction(System.IntPtr obj, int val);
    public static void set_is_addiction(System.IntPtr obj, bool val)
    {
        // true becomes 1 and false becomes 0.
        _set_is_addiction(obj, val ? 1 : 0);
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_get_is_addiction", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _get_is_addiction(System.IntPtr obj);
    public static bool get_is_addiction(System.IntPtr obj)
    {
        // Only a stored value of exactly 1 reads back as true, so any other int the native side
        // holds, such as 2, gives false.
        return _get_is_addiction(obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_has_feed_back", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_feed_back(System.IntPtr obj);
    public static bool has_feed_back(System.IntPtr obj)
    {
        return _has_feed_back(obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_set_feed_back", CallingConvention = CallingConvention.Cdecl)]
    private static extern void _set_feed_back(System.IntPtr obj, int val);
    public static void set_feed_back(System.IntPtr obj, bool val)
    {
        // Uses the same 1/0 mapping as set_is_addiction; get_feed_back reverses it by comparing
        // with 1.
        _set_feed_back(obj, val ? 1 : 0);
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_get_feed_back", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _get_feed_back(System.IntPtr obj);
    public static bool get_feed_back(System.IntPtr obj)
    {
        return _get_feed_back(obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_has_nickname", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_nickname(System.IntPtr obj);
    public static bool has_nickname(System.IntPtr obj)
    {
        return _has_nickname(obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_set_nickname", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_nickname(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_get_nickname", CallingConvention = CallingConvention.Cdecl)]
    private static extern System.IntPtr _get_nickname(System.IntPtr obj, ref int len);
    public static string get_nickname(System.IntPtr obj)
    {
        // len receives the nickname's byte count from the native call before the copy.
        int len = 0;
        System.IntPtr pStr = _get_nickname(obj, ref len);
        byte[] b = new byte[len];
        Marshal.Copy(pStr, b, 0, len);
        return System.Text.Encoding.UTF8.GetString(b);
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_has_sm", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_sm(System.IntPtr obj);
    /// <summary>
    /// Presence of sm is checked through its own native call, apart from the value that get_sm
    /// returns.
    /// </summary>
    public static bool has_sm(System.IntPtr obj)
    {
        return _has_sm(obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_set_sm", CallingConvention = CallingConvention.Cdecl)]
    private static extern void _set_sm(System.IntPtr obj, int val);
    /// <summary>
    /// sm follows the same bool-to-int mapping: true is sent as 1, false as 0.
    /// </summary>
    public static void set_sm(System.IntPtr obj, bool val)
    {
        _set_sm(obj, val ? 1 : 0);
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_get_sm", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _get_sm(System.IntPtr obj);
    /// <summary>
    /// Converts back with the same exact comparison to 1 that every has_ wrapper uses.
    /// </summary>
    public static bool get_sm(System.IntPtr obj)
    {
        return _get_sm(obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_has_sm_ip", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_sm_ip(System.IntPtr obj);
    public static bool has_sm_ip(System.IntPtr obj)
    {
        return _has_sm_ip(obj) == 1;
    }
    /// <summary>
    /// sm_ip is a string field, unlike the bool sm, and is set as UTF-16.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_set_sm_ip", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_sm_ip(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
    [DllImport("libproto", EntryPoint = "Proto_Account_Login_get_sm_ip", CallingConvention = CallingConvention.Cdecl)]
    private static extern System.IntPtr _get_sm_ip(System.IntPtr obj, ref int len);
    public static string get_sm_ip(System.IntPtr obj)
    {
        // len is reset to 0 before the call, and the native side replaces it with the byte length
        // of sm_ip.
        int len = 0;
        System.IntPtr pStr = _get_sm_ip(obj, ref len);
        byte[] b = new byte[len];
        Marshal.Copy(pStr, b, 0, len);
        return System.Text.Encoding.UTF8.GetString(b);
    }
}
}
}
