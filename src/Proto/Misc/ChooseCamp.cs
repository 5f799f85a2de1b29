/*
 * Maps a native message with one optional int field, camp, to static libproto imports. All state
 * lives in the unmanaged object behind the IntPtr from Create; set_camp or Parse fills it,
 * get_camp or Serialize reads it, and Free releases it once the handle is no longer needed.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

public partial class Proto {
public partial class Misc {
public class ChooseCamp {
	[DllImport("libproto", EntryPoint = "create_Proto_Misc_ChooseCamp", CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr Create();

	[DllImport("libproto", EntryPoint = "free_Proto_Misc_ChooseCamp", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Free(IntPtr obj);

	[DllImport("libproto", EntryPoint = "clear_Proto_Misc_ChooseCamp", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Clear(IntPtr obj);

	[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_ChooseCamp", CallingConvention = CallingConvention.Cdecl)]
	public static extern void CopyFrom(IntPtr obj, IntPtr from);

	[DllImport("libproto", EntryPoint = "Proto_Misc_ChooseCamp_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Parse(IntPtr obj, IntPtr buf, int size);

	[DllImport("libproto", EntryPoint = "Proto_Misc_ChooseCamp_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

	[DllImport("libproto", EntryPoint = "Proto_Misc_ChooseCamp_has_camp", CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_camp(IntPtr obj);
	/// <summary>
	/// Only a native return of exactly 1 is treated as present; 0 and any other value give false.
	/// </summary>
	public static bool has_camp(IntPtr obj) {
		return _has_camp(obj) == 1;
	}

	[DllImport("libproto", EntryPoint = "Proto_Misc_ChooseCamp_set_camp", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_camp(IntPtr obj, int val);

	/// <summary>
	/// Returns the stored int as native code reports it, with no managed check against has_camp
	/// first.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Misc_ChooseCamp_get_camp", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_camp(IntPtr obj);
}
}
}
