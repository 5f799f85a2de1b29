/*
 * Wraps a native message holding two int fields, index1 and index2, behind static calls that
 * forward an IntPtr obj to libproto exports using Cdecl. Create yields the handle that every other
 * call takes. Setters and getters are public externs, while each presence check goes through a
 * private extern and a C# wrapper that turns the int result into bool.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Misc
	{
		public partial class ExchangeSoul
		{
			/// <summary>
			/// The IntPtr comes back with no managed owner, and nothing in this class keeps or
			/// releases it.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_Misc_ExchangeSoul", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();

			[DllImport("libproto", EntryPoint = "free_Proto_Misc_ExchangeSoul", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "clear_Proto_Misc_ExchangeSoul", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_ExchangeSoul", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			[DllImport("libproto", EntryPoint = "Proto_Misc_ExchangeSoul_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

			/// <summary>
			/// Like Parse, this takes a caller-owned buffer pointer together with its size, and the
			/// int result is returned unchanged for the caller to interpret.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_ExchangeSoul_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_Misc_ExchangeSoul_has_index1", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_index1(System.IntPtr obj);

			/// <summary>
			/// int marshals as a 32-bit signed value, so the whole range from int.MinValue to
			/// int.MaxValue passes to native unchanged; set_index2 follows the same rule.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_ExchangeSoul_set_index1", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_index1(System.IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_Misc_ExchangeSoul_get_index1", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_index1(System.IntPtr obj);


			/// <summary>
			/// Returns true only for a native result of exactly 1; has_index2 applies the same
			/// test.
			/// </summary>
			public static bool has_index1(System.IntPtr obj)
			{
				return _has_index1(obj) == 1;
			}			

			[DllImport("libproto", EntryPoint = "Proto_Misc_ExchangeSoul_has_index2", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_index2(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_Misc_ExchangeSoul_set_index2", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_index2(System.IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_Misc_ExchangeSoul_get_index2", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_index2(System.IntPtr obj);


			public static bool has_index2(System.IntPtr obj)
			{
				return _has_index2(obj) == 1;
			}			

		}

	}
}
