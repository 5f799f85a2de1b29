/*
 * Gives static C# access to a native message with an int map_id, float coordinates x and y, and
 * 64-bit begin_time and end_time fields. All of them go through libproto Cdecl externs that take
 * the IntPtr handle from Create. Getters and setters are direct externs, so values cross with no
 * conversion, while each has_ method wraps a private int export and reports presence as bool.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Misc
	{
		public partial class HeavenlyLuck
		{
			[DllImport("libproto", EntryPoint = "create_Proto_Misc_HeavenlyLuck", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();

			[DllImport("libproto", EntryPoint = "free_Proto_Misc_HeavenlyLuck", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "clear_Proto_Misc_HeavenlyLuck", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_HeavenlyLuck", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			/// <summary>
			/// buf and size describe memory owned by the caller, who must keep it allocated, or
			/// pinned if managed, for the duration of the call.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_has_map_id", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_map_id(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_set_map_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_map_id(System.IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_get_map_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_map_id(System.IntPtr obj);


			public static bool has_map_id(System.IntPtr obj)
			{
				return _has_map_id(obj) == 1;
			}			

			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_has_x", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_x(System.IntPtr obj);

			/// <summary>
			/// float is a 32-bit IEEE 754 value, so the native parameter must also be 32-bit; a
			/// coordinate such as 12.345678 keeps only about 7 significant digits.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_set_x", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_x(System.IntPtr obj, float val);

			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_get_x", CallingConvention = CallingConvention.Cdecl)]
			public static extern float get_x(System.IntPtr obj);


			/// <summary>
			/// Returns true only when the native presence check yields exactly 1, and every has_
			/// method in this class follows the same rule.
			/// </summary>
			public static bool has_x(System.IntPtr obj)
			{
				return _has_x(obj) == 1;
			}			

			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_has_y", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_y(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_set_y", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_y(System.IntPtr obj, float val);

			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_get_y", CallingConvention = CallingConvention.Cdecl)]
			public static extern float get_y(System.IntPtr obj);


			public static bool has_y(System.IntPtr obj)
			{
				return _has_y(obj) == 1;
			}			

			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_has_begin_time", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_begin_time(System.IntPtr obj);

			/// <summary>
			/// long is 64-bit in C#, so a value beyond int.MaxValue, such as 5000000000, reaches
			/// native without truncation on the C# side.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_set_begin_time", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_begin_time(System.IntPtr obj, long val);

			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_get_begin_time", CallingConvention = CallingConvention.Cdecl)]
			public static extern long get_begin_time(System.IntPtr obj);


			public static bool has_begin_time(System.IntPtr obj)
			{
				return _has_begin_time(obj) == 1;
			}			

			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_has_end_time", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_end_time(System.IntPtr obj);

			/// <summary>
			/// Stored independently of begin_time; nothing here checks that the end comes after the
			/// begin.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_set_end_time", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_end_time(System.IntPtr obj, long val);

			[DllImport("libproto", EntryPoint = "Proto_Misc_HeavenlyLuck_get_end_time", CallingConvention = CallingConvention.Cdecl)]
			public static extern long get_end_time(System.IntPtr obj);


			public static bool has_end_time(System.IntPtr obj)
			{
				return _has_end_time(obj) == 1;
			}			

		}

	}
}
