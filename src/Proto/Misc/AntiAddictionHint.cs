/*
 * Binds a native message with one optional int field, online_time, to libproto through static
 * Cdecl P/Invoke declarations. A caller obtains an opaque IntPtr from Create, fills it with
 * set_online_time or Parse, reads it with has_online_time and get_online_time or Serialize, and
 * releases it with Free; no managed object or field holds state between calls.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

public partial class Proto {
public partial class Misc {
public class AntiAddictionHint {
	[DllImport("libproto", EntryPoint = "create_Proto_Misc_AntiAddictionHint", CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr Create();

	[DllImport("libproto", EntryPoint = "free_Proto_Misc_AntiAddictionHint", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Free(IntPtr obj);

	[DllImport("libproto", EntryPoint = "clear_Proto_Misc_AntiAddictionHint", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Clear(IntPtr obj);

	[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_AntiAddictionHint", CallingConvention = CallingConvention.Cdecl)]
	public static extern void CopyFrom(IntPtr obj, IntPtr from);

	[DllImport("libproto", EntryPoint = "Proto_Misc_AntiAddictionHint_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Parse(IntPtr obj, IntPtr buf, int size);

	[DllImport("libproto", EntryPoint = "Proto_Misc_AntiAddictionHint_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

	[DllImport("libproto", EntryPoint = "Proto_Misc_AntiAddictionHint_has_online_time", CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_online_time(IntPtr obj);
	/// <summary>
	/// Returns true only for a native result of exactly 1, so any other integer counts as the field
	/// being absent.
	/// </summary>
	public static bool has_online_time(IntPtr obj) {
		return _has_online_time(obj) == 1;
	}

	[DllImport("libproto", EntryPoint = "Proto_Misc_AntiAddictionHint_set_online_time", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_online_time(IntPtr obj, int val);

	/// <summary>
	/// The value is returned as a raw int with no conversion or unit handling on the managed side.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Misc_AntiAddictionHint_get_online_time", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_online_time(IntPtr obj);
}
}
}
