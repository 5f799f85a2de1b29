/*
 * Binds a native message with an int field, gat, and a bool field, reset, to static C# calls over
 * libproto Cdecl exports, and each call takes the IntPtr handle from Create as obj. gat is read
 * and written as a raw int. reset goes through private int externs and public wrappers that map a
 * bool to 1 or 0 and back.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Misc
	{
		public partial class GuideSet
		{
			[DllImport("libproto", EntryPoint = "create_Proto_Misc_GuideSet", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();

			[DllImport("libproto", EntryPoint = "free_Proto_Misc_GuideSet", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "clear_Proto_Misc_GuideSet", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_GuideSet", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			[DllImport("libproto", EntryPoint = "Proto_Misc_GuideSet_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_Misc_GuideSet_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_Misc_GuideSet_has_gat", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_gat(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_Misc_GuideSet_set_gat", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_gat(System.IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_Misc_GuideSet_get_gat", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_gat(System.IntPtr obj);


			/// <summary>
			/// Only a native result of exactly 1 counts as present.
			/// </summary>
			public static bool has_gat(System.IntPtr obj)
			{
				return _has_gat(obj) == 1;
			}			

			[DllImport("libproto", EntryPoint = "Proto_Misc_GuideSet_has_reset", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_reset(System.IntPtr obj);

			/// <summary>
			/// Kept private so callers cannot pass values other than 0 or 1; set_reset is the only
			/// path to it.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_GuideSet_set_reset", CallingConvention = CallingConvention.Cdecl)]
			private static extern void _set_reset(System.IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_Misc_GuideSet_get_reset", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _get_reset(System.IntPtr obj);

			public static bool has_reset(System.IntPtr obj)
			{
				return _has_reset(obj) == 1;
			}

			/// <summary>
			/// true becomes 1 and false becomes 0, which matches the == 1 test in get_reset, so the
			/// value round-trips.
			/// </summary>
			public static void set_reset(System.IntPtr obj, bool val)
			{
				_set_reset(obj, val ? 1 : 0);
			}

			/// <summary>
			/// A native value of 1 reads as true, and 0 or any other int reads as false.
			/// </summary>
			public static bool get_reset(System.IntPtr obj)
			{
				return _get_reset(obj) == 1;
			}
		}

	}
}
