/*
 * Binds a native record with six optional fields that can be both written and read: player_sn,
 * level, fight_value, finish_level and use_time as 32-bit ints, and name as text. Setters and
 * numeric getters call the native functions directly, while the presence checks and the name
 * getter pass through managed wrappers. Create gives the handle that every member takes as obj,
 * and Free releases it.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto
{
    public class MarsTowerInfo
    {
	    [DllImport("libproto", EntryPoint = "create_Proto_MarsTowerInfo", CallingConvention = CallingConvention.Cdecl)]
	    public extern static IntPtr Create();

	    /// <summary>
	    /// Free releases the native record but does not change the caller's IntPtr, so that handle
	    /// must not be used again afterwards.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "free_Proto_MarsTowerInfo", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void Free(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "clear_Proto_MarsTowerInfo", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void Clear(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "copyfrom_Proto_MarsTowerInfo", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void CopyFrom(IntPtr obj, IntPtr from);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int Parse(IntPtr obj, IntPtr buf, int size);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int Serialize(IntPtr obj, IntPtr buf, int size);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_player_sn(IntPtr obj);

	    /// <summary>
	    /// The numeric setters pass val by value and return nothing, so no managed result reports
	    /// whether a write took effect.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void set_player_sn(IntPtr obj, int val);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int get_player_sn(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_has_name", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_name(IntPtr obj);

	    /// <summary>
	    /// The two directions use different encodings. set_name marshals str as a null-terminated
	    /// UTF-16 string, while get_name decodes the stored bytes as UTF-8, so a round trip depends
	    /// on the native side converting between them.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_set_name", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

	    /// <summary>
	    /// _get_name returns a pointer into native memory and writes the name's length in bytes
	    /// into len.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_get_name", CallingConvention = CallingConvention.Cdecl)]
	    static extern IntPtr _get_name(IntPtr obj, ref int len);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_has_level", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_level(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_set_level", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void set_level(IntPtr obj, int val);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_get_level", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int get_level(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_has_fight_value", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_fight_value(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_set_fight_value", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void set_fight_value(IntPtr obj, int val);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_get_fight_value", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int get_fight_value(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_has_finish_level", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_finish_level(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_set_finish_level", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void set_finish_level(IntPtr obj, int val);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_get_finish_level", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int get_finish_level(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_has_use_time", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_use_time(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_set_use_time", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void set_use_time(IntPtr obj, int val);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerInfo_get_use_time", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int get_use_time(IntPtr obj);


        public static bool has_player_sn(IntPtr obj)
        {
        	// Only a native result of exactly 1 is true; 0 and every other value, for example 2,
        	// are false.
        	return _has_player_sn(obj) == 1;
        }

        public static bool has_name(IntPtr obj)
        {
        	return _has_name(obj) == 1;
        }

        public static string get_name(IntPtr obj)
        {
        	int len = 0;
        	// len starts at 0 and is set by the native call. If it came back negative, the byte
        	// array allocation below would throw OverflowException.
        	IntPtr p = _get_name(obj, ref len);
        	byte[] bytes = new byte[len];
        	// For example, with a name stored as the 4 UTF-8 bytes of "añb", len is 4 and four
        	// bytes are copied out of native memory. Decoding them gives the 3-character string,
        	// which does not point into the native buffer.
        	Marshal.Copy(p, bytes, 0, len);
        	return Encoding.UTF8.GetString(bytes);
        }

        public static bool has_level(IntPtr obj)
        {
        	return _has_level(obj) == 1;
        }

        public static bool has_fight_value(IntPtr obj)
        {
        	return _has_fight_value(obj) == 1;
        }

        public static bool has_finish_level(IntPtr obj)
        {
        	return _has_finish_level(obj) == 1;
        }

        public static bool has_use_time(IntPtr obj)
        {
        	return _has_use_time(obj) == 1;
        }
    }
}
