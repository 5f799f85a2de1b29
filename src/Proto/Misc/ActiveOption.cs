/*
 * Exposes a native message type with two optional int fields, type_id and value, through static
 * P/Invoke entry points into the libproto library using the Cdecl convention. Callers hold the
 * message only as an opaque IntPtr: Create returns it, every other method takes it as its first
 * argument, and Free releases it, so a handle must not be used after Free. Parse and Serialize
 * move the message to and from a caller-supplied unmanaged buffer of the given byte size.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

public partial class Proto {
public partial class Misc {
public class ActiveOption {
	[DllImport("libproto", EntryPoint = "create_Proto_Misc_ActiveOption", CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr Create();

	[DllImport("libproto", EntryPoint = "free_Proto_Misc_ActiveOption", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Free(IntPtr obj);

	[DllImport("libproto", EntryPoint = "clear_Proto_Misc_ActiveOption", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Clear(IntPtr obj);

	[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_ActiveOption", CallingConvention = CallingConvention.Cdecl)]
	public static extern void CopyFrom(IntPtr obj, IntPtr from);

	/// <summary>
	/// The buffer pointer must address at least size readable bytes; the int result is passed back
	/// unchanged.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Misc_ActiveOption_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Parse(IntPtr obj, IntPtr buf, int size);

	[DllImport("libproto", EntryPoint = "Proto_Misc_ActiveOption_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

	[DllImport("libproto", EntryPoint = "Proto_Misc_ActiveOption_has_type_id", CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_type_id(IntPtr obj);
	/// <summary>
	/// Maps the native int flag to bool by an exact comparison with 1, so 0 and any other value,
	/// say 2 or -1, read as false.
	/// </summary>
	public static bool has_type_id(IntPtr obj) {
		return _has_type_id(obj) == 1;
	}

	[DllImport("libproto", EntryPoint = "Proto_Misc_ActiveOption_set_type_id", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_type_id(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_Misc_ActiveOption_get_type_id", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_type_id(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_Misc_ActiveOption_has_value", CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_value(IntPtr obj);
	public static bool has_value(IntPtr obj) {
		return _has_value(obj) == 1;
	}

	[DllImport("libproto", EntryPoint = "Proto_Misc_ActiveOption_set_value", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_value(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_Misc_ActiveOption_get_value", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_value(IntPtr obj);
}
}
}
