/*
 * Binds the Wing message to native libproto through cdecl P/Invoke. Create returns an IntPtr
 * handle, Parse and the setters fill it, has_ and get_ read it, Serialize writes it to a buffer,
 * and Free releases it. Its four int fields, advance_level, star_level, advance_lucky and
 * star_lucky, each follow the same has, set and get pattern, and presence reads as true only on a
 * native 1.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
	public partial class Wing {

		/// <summary>
		/// The handle is not tied to any managed object, so the caller must pass it to Free once
		/// done.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_Wing", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_Wing", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_Wing", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Wing", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_Wing_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		/// <summary>
		/// buf must hold at least size writable bytes, and the native int result is returned as is.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Wing_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize (IntPtr obj, IntPtr buf, int size);

		// message fields

		[DllImport("libproto", EntryPoint = "Proto_Wing_has_advance_level", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_advance_level (IntPtr obj);
		/// <summary>
		/// Check presence before get_advance_level if an unset field must be told apart from a
		/// stored value.
		/// </summary>
		public static bool has_advance_level(IntPtr obj) { return _has_advance_level(obj) == 1; }
		/// <summary>
		/// Passes the int straight to native code with no range check here.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Wing_set_advance_level", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_advance_level (IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Wing_get_advance_level", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_advance_level (IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Wing_has_star_level", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_star_level (IntPtr obj);
		public static bool has_star_level(IntPtr obj) { return _has_star_level(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_Wing_set_star_level", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_star_level (IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Wing_get_star_level", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_star_level (IntPtr obj);

		/// <summary>
		/// Each of the four fields is set and read on its own, and nothing here ties a lucky value
		/// to its level.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Wing_has_advance_lucky", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_advance_lucky (IntPtr obj);
		public static bool has_advance_lucky(IntPtr obj) { return _has_advance_lucky(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_Wing_set_advance_lucky", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_advance_lucky (IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Wing_get_advance_lucky", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_advance_lucky (IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Wing_has_star_lucky", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_star_lucky (IntPtr obj);
		public static bool has_star_lucky(IntPtr obj) { return _has_star_lucky(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_Wing_set_star_lucky", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_star_lucky (IntPtr obj, int val);
		/// <summary>
		/// Reads star_lucky as a plain int straight from native code.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Wing_get_star_lucky", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_star_lucky (IntPtr obj);
		// message fields
	}
}
