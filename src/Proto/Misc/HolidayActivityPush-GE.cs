/*
 * Wraps a native message with two unsigned 32-bit fields, begin_time and end_time, through static
 * libproto Cdecl externs that take the IntPtr handle returned by Create. Setters and getters pass
 * uint straight through. Each has_ method calls a private int export and converts its result to
 * bool.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Misc
	{
		public partial class HolidayActivityPush
		{
			[DllImport("libproto", EntryPoint = "create_Proto_Misc_HolidayActivityPush", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();

			[DllImport("libproto", EntryPoint = "free_Proto_Misc_HolidayActivityPush", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "clear_Proto_Misc_HolidayActivityPush", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_HolidayActivityPush", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			/// <summary>
			/// Parse and Serialize share one buffer rule: the pointer carries no length, so size
			/// must describe the bytes the caller actually provides.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_HolidayActivityPush_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_Misc_HolidayActivityPush_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_Misc_HolidayActivityPush_has_begin_time", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_begin_time(System.IntPtr obj);

			/// <summary>
			/// uint holds 0 to 4294967295, so a value such as 3000000000 fits here even though it
			/// would overflow int, and negative values cannot be passed.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_HolidayActivityPush_set_begin_time", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_begin_time(System.IntPtr obj, uint val);

			[DllImport("libproto", EntryPoint = "Proto_Misc_HolidayActivityPush_get_begin_time", CallingConvention = CallingConvention.Cdecl)]
			public static extern uint get_begin_time(System.IntPtr obj);


			/// <summary>
			/// Presence is true only for a native result of exactly 1.
			/// </summary>
			public static bool has_begin_time(System.IntPtr obj)
			{
				return _has_begin_time(obj) == 1;
			}			

			[DllImport("libproto", EntryPoint = "Proto_Misc_HolidayActivityPush_has_end_time", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_end_time(System.IntPtr obj);

			/// <summary>
			/// Stored independently of begin_time; these wrappers check no ordering between the
			/// two.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_HolidayActivityPush_set_end_time", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_end_time(System.IntPtr obj, uint val);

			[DllImport("libproto", EntryPoint = "Proto_Misc_HolidayActivityPush_get_end_time", CallingConvention = CallingConvention.Cdecl)]
			public static extern uint get_end_time(System.IntPtr obj);


			/// <summary>
			/// Uses the same exactly-1 test as has_begin_time, so any other native value reports
			/// the field as absent.
			/// </summary>
			public static bool has_end_time(System.IntPtr obj)
			{
				return _has_end_time(obj) == 1;
			}			

		}

	}
}
