/*
 * Exposes a native message with a single bool field, accept, through static wrappers over libproto
 * Cdecl exports, and each call takes the IntPtr obj that Create yields. The int-based externs stay
 * private, and has_accept, set_accept and get_accept convert between int and bool, so callers
 * never handle the raw values.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Misc
	{
		public partial class EchoOtherRelive
		{
			/// <summary>
			/// The handle comes back as a bare IntPtr with no managed owner, and nothing in this
			/// class keeps or releases it.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_Misc_EchoOtherRelive", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();

			[DllImport("libproto", EntryPoint = "free_Proto_Misc_EchoOtherRelive", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "clear_Proto_Misc_EchoOtherRelive", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_EchoOtherRelive", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			[DllImport("libproto", EntryPoint = "Proto_Misc_EchoOtherRelive_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_Misc_EchoOtherRelive_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_Misc_EchoOtherRelive_has_accept", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_accept(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_Misc_EchoOtherRelive_set_accept", CallingConvention = CallingConvention.Cdecl)]
			private static extern void _set_accept(System.IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_Misc_EchoOtherRelive_get_accept", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _get_accept(System.IntPtr obj);

			/// <summary>
			/// Presence is true only when the native result is exactly 1.
			/// </summary>
			public static bool has_accept(System.IntPtr obj)
			{
				return _has_accept(obj) == 1;
			}

			public static void set_accept(System.IntPtr obj, bool val)
			{
				// Maps true to 1 and false to 0, so no other integer reaches the native setter
				// through this path.
				_set_accept(obj, val ? 1 : 0);
			}

			public static bool get_accept(System.IntPtr obj)
			{
				// Any native value other than 1, including a nonzero value such as 2 or -1, reads
				// back as false.
				return _get_accept(obj) == 1;
			}
		}

	}
}
