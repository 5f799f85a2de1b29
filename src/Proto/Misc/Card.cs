/*
 * Wraps a native message whose one optional field, card, is a string. Setting marshals the managed
 * string as a null-terminated UTF-16 wide string; reading asks libproto for a pointer and a byte
 * length and decodes those bytes as UTF-8, which is why System.Text is imported. Handles from
 * Create are used and freed as for the other message wrappers.
 */
using System;
using System.Runtime;
using System.Text;
using System.Runtime.InteropServices;

public partial class Proto {
public partial class Misc {
public class Card {
	[DllImport("libproto", EntryPoint = "create_Proto_Misc_Card", CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr Create();

	[DllImport("libproto", EntryPoint = "free_Proto_Misc_Card", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Free(IntPtr obj);

	[DllImport("libproto", EntryPoint = "clear_Proto_Misc_Card", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Clear(IntPtr obj);

	[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_Card", CallingConvention = CallingConvention.Cdecl)]
	public static extern void CopyFrom(IntPtr obj, IntPtr from);

	[DllImport("libproto", EntryPoint = "Proto_Misc_Card_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Parse(IntPtr obj, IntPtr buf, int size);

	[DllImport("libproto", EntryPoint = "Proto_Misc_Card_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

	[DllImport("libproto", EntryPoint = "Proto_Misc_Card_has_card", CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_card(IntPtr obj);
	public static bool has_card(IntPtr obj) {
		return _has_card(obj) == 1;
	}

	[DllImport("libproto", EntryPoint = "Proto_Misc_Card_set_card", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_card(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str); 

	[DllImport("libproto", EntryPoint = "Proto_Misc_Card_get_card", CallingConvention = CallingConvention.Cdecl)]
	static extern IntPtr _get_card(IntPtr obj, ref int len);
	/// <summary>
	/// The native call reports the byte count through len and returns a pointer to the bytes; they
	/// are copied into a managed array so the returned string does not depend on native memory
	/// afterwards. A length of 0 produces an empty string.
	/// </summary>
	public static string get_card(IntPtr obj) {
		int len = 0;
		IntPtr has = _get_card(obj, ref len);
		byte[] arr = new byte[len];
		Marshal.Copy(has, arr, 0, len);
		return Encoding.UTF8.GetString(arr);
	}
}
}
}
