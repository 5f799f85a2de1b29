/*
 * Binds a native message that carries one optional int field, active_degree_type, to static
 * methods backed by libproto exports. The message lives in unmanaged memory behind the IntPtr from
 * Create and stays there until Free; Clear, CopyFrom, Parse, Serialize and the field accessors all
 * act on that handle rather than on any managed state.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

public partial class Proto {
public partial class Misc {
public class ActiveRewardRequest {
	[DllImport("libproto", EntryPoint = "create_Proto_Misc_ActiveRewardRequest", CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr Create();

	[DllImport("libproto", EntryPoint = "free_Proto_Misc_ActiveRewardRequest", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Free(IntPtr obj);

	[DllImport("libproto", EntryPoint = "clear_Proto_Misc_ActiveRewardRequest", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Clear(IntPtr obj);

	[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_ActiveRewardRequest", CallingConvention = CallingConvention.Cdecl)]
	public static extern void CopyFrom(IntPtr obj, IntPtr from);

	[DllImport("libproto", EntryPoint = "Proto_Misc_ActiveRewardRequest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Parse(IntPtr obj, IntPtr buf, int size);

	/// <summary>
	/// Writes into an unmanaged buffer of size bytes supplied by the caller; the returned int is
	/// handed back as the native side produced it.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Misc_ActiveRewardRequest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

	[DllImport("libproto", EntryPoint = "Proto_Misc_ActiveRewardRequest_has_active_degree_type", CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_active_degree_type(IntPtr obj);
	/// <summary>
	/// The native presence flag counts as set only when it equals exactly 1; every other int gives
	/// false.
	/// </summary>
	public static bool has_active_degree_type(IntPtr obj) {
		return _has_active_degree_type(obj) == 1;
	}

	[DllImport("libproto", EntryPoint = "Proto_Misc_ActiveRewardRequest_set_active_degree_type", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_active_degree_type(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_Misc_ActiveRewardRequest_get_active_degree_type", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_active_degree_type(IntPtr obj);
}
}
}
