/*
 * Static P/Invoke bindings that read and write the fields of a native relation-digest object in
 * libproto. Each call takes that object's native pointer as its first argument. The integer fields
 * pass straight through as int, while the name and the online flag go through managed wrappers
 * that convert between C# and native forms. No call here creates or frees the native object, so
 * the caller must hold a live pointer for every call.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

// 好友摘要(Proto.RelationDigest)的绑定
public partial class Proto {
public class RelationDigest {
	/// <summary>
	/// Sends the name as a wide (LPWStr) string, while get_name reads it back as a run of UTF-8
	/// bytes.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_set_name", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_get_name", CallingConvention = CallingConvention.Cdecl)]
	static extern IntPtr _get_name(IntPtr obj, ref int len);
	/// <summary>
	/// Asks the native side for a pointer and a byte count, copies exactly that many bytes into a
	/// managed array and decodes them as UTF-8. No terminator is looked for, so len alone sets
	/// where the string ends.
	/// </summary>
	public static string get_name(IntPtr obj) {
		int len = 0;
		IntPtr ptr = _get_name(obj, ref len);
		// len is filled by the native call through the ref parameter, so the buffer matches it;
		// for example, len 6 copies six bytes.
		byte[] buffer = new byte[len];
		Marshal.Copy(ptr, buffer, 0, len);
		return Encoding.UTF8.GetString(buffer);
	}

	/// <summary>
	/// This and the other int fields that follow (sn, bits, level, occupation, camp, fight_value,
	/// viplevel) are bound as bare extern calls with no managed conversion.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_set_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_sn(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_get_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_sn(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_set_bits", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_bits(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_get_bits", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_bits(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_set_level", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_level(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_get_level", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_level(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_set_occupation", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_occupation(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_get_occupation", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_occupation(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_set_camp", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_camp(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_get_camp", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_camp(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_set_fight_value", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_fight_value(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_get_fight_value", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_fight_value(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_set_viplevel", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_viplevel(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_get_viplevel", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_viplevel(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_set_online", CallingConvention = CallingConvention.Cdecl)]
	static extern void _set_online(IntPtr obj, int val);
	/// <summary>
	/// The native side takes the flag as an int, so true is sent as 1 and false as 0.
	/// </summary>
	public static void set_online(IntPtr obj, bool val) {
		_set_online(obj, val ? 1 : 0);
	}

	[DllImport("libproto", EntryPoint = "Proto_RelationDigest_get_online", CallingConvention = CallingConvention.Cdecl)]
	static extern int _get_online(IntPtr obj);
	/// <summary>
	/// Only a native value of exactly 1 reads as true; any other value, such as 2 or -1, reads as
	/// false.
	/// </summary>
	public static bool get_online(IntPtr obj) {
		return _get_online(obj) == 1;
	}
}
}
