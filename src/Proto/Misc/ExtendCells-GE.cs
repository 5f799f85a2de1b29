/*
 * Gives C# access to a native message with two int fields, cells and bag_type, through static
 * externs bound to libproto with the Cdecl convention. Every call after Create takes the IntPtr
 * handle as obj. Getters and setters pass ints straight through, and each has_ wrapper converts a
 * private int presence result into bool.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Misc
	{
		public partial class ExtendCells
		{
			[DllImport("libproto", EntryPoint = "create_Proto_Misc_ExtendCells", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();

			[DllImport("libproto", EntryPoint = "free_Proto_Misc_ExtendCells", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);

			/// <summary>
			/// Clear and CopyFrom work on the handle in place and return nothing, so their effect
			/// shows only through later getter or has_ calls.
			/// </summary>
			[DllImport("libproto", EntryPoint = "clear_Proto_Misc_ExtendCells", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_ExtendCells", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			/// <summary>
			/// The pointer carries no length of its own, so size must not exceed the bytes actually
			/// available at buf.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_ExtendCells_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_Misc_ExtendCells_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_Misc_ExtendCells_has_cells", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_cells(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_Misc_ExtendCells_set_cells", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_cells(System.IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_Misc_ExtendCells_get_cells", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_cells(System.IntPtr obj);


			/// <summary>
			/// A native result of 1 means present, and 0 or any other value means absent.
			/// </summary>
			public static bool has_cells(System.IntPtr obj)
			{
				return _has_cells(obj) == 1;
			}			

			[DllImport("libproto", EntryPoint = "Proto_Misc_ExtendCells_has_bag_type", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_bag_type(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_Misc_ExtendCells_set_bag_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_bag_type(System.IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_Misc_ExtendCells_get_bag_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_bag_type(System.IntPtr obj);


			/// <summary>
			/// Uses the same rule as has_cells: only exactly 1 gives true.
			/// </summary>
			public static bool has_bag_type(System.IntPtr obj)
			{
				return _has_bag_type(obj) == 1;
			}			

		}

	}
}
