/*
 * Binds the VipAppear message to native libproto through cdecl P/Invoke, on an IntPtr handle from
 * Create that the caller later passes to Free. Its one field, vip_level, has a presence check and
 * an int getter.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
	public partial class VipAppear {

		/// <summary>
		/// The returned handle is not tied to any managed object, so each Create needs a later
		/// Free.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_VipAppear", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_VipAppear", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_VipAppear", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_VipAppear", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_VipAppear_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_VipAppear_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize (IntPtr obj, IntPtr buf, int size);

		// message fields

		[DllImport("libproto", EntryPoint = "Proto_VipAppear_has_vip_level", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_vip_level (IntPtr obj);
		/// <summary>
		/// Only a native 1 counts as present.
		/// </summary>
		public static bool has_vip_level(IntPtr obj) { return _has_vip_level(obj) == 1; }
		/// <summary>
		/// No setter is declared, so vip_level gets its value only through Parse or CopyFrom.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_VipAppear_get_vip_level", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_vip_level (IntPtr obj);
		// message fields
	}
}
