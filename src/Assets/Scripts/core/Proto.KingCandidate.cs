/*
 * Wraps the native libproto functions for one KingCandidate message behind static methods that all
 * pass an IntPtr handle. A handle from Create is passed as obj to the field, parse, serialize and
 * copy calls, then handed to Free. Scalar fields pair a set_ and get_ call with a has_ check, the
 * string name is converted between managed and native memory, and repeated equip entries are
 * reached by count and index.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
public partial class Proto {

public class KingCandidate
{
    /// <summary>
    /// Each extern binds by an explicit EntryPoint with Cdecl, so renaming a C# method does not
    /// change which native symbol is called.
    /// </summary>
    [DllImport("libproto", EntryPoint = "create_Proto_KingCandidate", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create();
    [DllImport("libproto", EntryPoint = "free_Proto_KingCandidate", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_KingCandidate", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_KingCandidate", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    /// <summary>
    /// buf is a raw pointer, so it must point to at least size bytes of unmanaged or pinned memory
    /// for the native code to read or write.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
    /// <summary>
    /// The has_ externs return int and stay private; the public bool wrappers below compare the
    /// result with 1.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_has_name", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_name(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_set_name", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_get_name", CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr _get_name(IntPtr obj, ref int len);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_player_sn(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_player_sn(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_player_sn(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_has_occupation", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_occupation(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_set_occupation", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_occupation(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_get_occupation", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_occupation(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_has_level", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_level(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_set_level", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_level(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_get_level", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_level(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_has_fightval", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_fightval(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_set_fightval", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_fightval(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_get_fightval", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_fightval(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_has_score", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_score(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_set_score", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_score(IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_get_score", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_score(IntPtr obj);
    /// <summary>
    /// Equip entries are counted with equip_size and read by index with get_equip. add_equip and
    /// get_equip return element handles as IntPtr, not managed objects.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_size_equip", CallingConvention = CallingConvention.Cdecl)]
    public static extern int equip_size(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_add_equip", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr add_equip(IntPtr obj);
    [DllImport("libproto", EntryPoint = "Proto_KingCandidate_get_equip", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr get_equip(IntPtr obj, int index);
    
    public static bool has_name(IntPtr obj)
    {
        // Only exactly 1 counts as present; any other value, including other nonzero values, gives
        // false.
        return _has_name(obj) == 1;
    }
    public static string get_name(IntPtr obj)
    {
        // len starts at 0 and is filled in by _get_name, so it holds the byte count, not the
        // character count.
        int len = 0;
        IntPtr res = _get_name(obj, ref len);
        // The bytes are copied into a managed array before decoding because the text is read
        // through a native pointer. For example, a two-byte name "Ab" gives len 2, copies 2 bytes
        // and returns "Ab". A multi-byte UTF-8 character makes len larger than the returned
        // string's length. The explicit length means no terminator is looked for.
        byte[] str = new byte[len];
        Marshal.Copy(res, str, 0, len);
        return Encoding.UTF8.GetString(str);
    }
    /// <summary>
    /// Like has_name, each remaining has_ wrapper turns the native int into a bool by testing for
    /// exactly 1.
    /// </summary>
    public static bool has_player_sn(IntPtr obj)
    {
        return _has_player_sn(obj) == 1;
    }
    public static bool has_occupation(IntPtr obj)
    {
        return _has_occupation(obj) == 1;
    }
    public static bool has_level(IntPtr obj)
    {
        return _has_level(obj) == 1;
    }
    public static bool has_fightval(IntPtr obj)
    {
        return _has_fightval(obj) == 1;
    }
    /// <summary>
    /// score follows the same has/set/get pattern as the other int fields, and this test works the
    /// same way.
    /// </summary>
    public static bool has_score(IntPtr obj)
    {
        return _has_score(obj) == 1;
    }
}
} // Proto
