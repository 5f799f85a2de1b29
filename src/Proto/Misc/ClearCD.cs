/*
 * Binds a native message with one optional int field, type, to static libproto imports, and
 * declares the CDTYPE enum beside it. Callers create a handle with Create, store a value with
 * set_type, read it with has_type and get_type or move it through Parse and Serialize, then
 * release the handle with Free.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

public partial class Proto {
public partial class Misc {
public class ClearCD {
	// 冷却类别, 与 SetCD.CDTYPE 相同
	public enum CDTYPE
	{
		CD_TYPE_SKILL = 1,
		CD_TYPE_ITEM = 2,
	}

	[DllImport("libproto", EntryPoint = "create_Proto_Misc_ClearCD", CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr Create();

	[DllImport("libproto", EntryPoint = "free_Proto_Misc_ClearCD", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Free(IntPtr obj);

	[DllImport("libproto", EntryPoint = "clear_Proto_Misc_ClearCD", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Clear(IntPtr obj);

	[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_ClearCD", CallingConvention = CallingConvention.Cdecl)]
	public static extern void CopyFrom(IntPtr obj, IntPtr from);

	[DllImport("libproto", EntryPoint = "Proto_Misc_ClearCD_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Parse(IntPtr obj, IntPtr buf, int size);

	[DllImport("libproto", EntryPoint = "Proto_Misc_ClearCD_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

	[DllImport("libproto", EntryPoint = "Proto_Misc_ClearCD_has_type", CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_type(IntPtr obj);
	/// <summary>
	/// True only when the native flag equals 1 exactly.
	/// </summary>
	public static bool has_type(IntPtr obj) {
		return _has_type(obj) == 1;
	}

	/// <summary>
	/// Takes a plain int rather than CDTYPE, so callers cast: (int)CDTYPE.CD_TYPE_ITEM passes 2; no
	/// check rejects numbers outside the enum.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Misc_ClearCD_set_type", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_type(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_Misc_ClearCD_get_type", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_type(IntPtr obj);
}
}
}
