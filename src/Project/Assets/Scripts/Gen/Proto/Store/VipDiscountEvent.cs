/*
 * Binds a VipDiscountEvent message held in native libproto memory to static Cdecl P/Invoke methods
 * keyed by an IntPtr handle. Create supplies the handle, Free passes it to the free_ entry point,
 * and Clear, CopyFrom, Parse and Serialize operate on it. Two optional fields, begin_time and
 * end_time, are marshalled as 64-bit longs. Each has a has_ wrapper that turns the native int flag
 * into a bool, along with set_ and get_ calls.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Store
	{
		public partial class VipDiscountEvent
		{

		/// <summary>
		/// Returns the handle that every other member of this class takes as obj.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_Store_VipDiscountEvent", CallingConvention = CallingConvention.Cdecl)]
		public extern static System.IntPtr Create();


		[DllImport("libproto", EntryPoint = "free_Proto_Store_VipDiscountEvent", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Free(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "clear_Proto_Store_VipDiscountEvent", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Clear(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Store_VipDiscountEvent", CallingConvention = CallingConvention.Cdecl)]
		public extern static void CopyFrom(System.IntPtr obj, System.IntPtr from);


		/// <summary>
		/// The int result of Parse and of Serialize below is handed back exactly as the native side
		/// returns it.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Store_VipDiscountEvent_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Parse(System.IntPtr obj, System.IntPtr buf, int size);


		[DllImport("libproto", EntryPoint = "Proto_Store_VipDiscountEvent_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Serialize(System.IntPtr obj, System.IntPtr buf, int size);


		[DllImport("libproto", EntryPoint = "Proto_Store_VipDiscountEvent_has_begin_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_begin_time(System.IntPtr obj);
		/// <summary>
		/// Only a native result of exactly 1 is reported as true.
		/// </summary>
		public static bool has_begin_time(System.IntPtr obj)
			{
				return _has_begin_time(obj)==1;
			}


		/// <summary>
		/// long keeps the full 64-bit range, so a value like 5000000000, which would overflow an
		/// int, is passed without truncation.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Store_VipDiscountEvent_set_begin_time", CallingConvention = CallingConvention.Cdecl)]
		public extern static void set_begin_time(System.IntPtr obj, long val);


		[DllImport("libproto", EntryPoint = "Proto_Store_VipDiscountEvent_get_begin_time", CallingConvention = CallingConvention.Cdecl)]
		public extern static long get_begin_time(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "Proto_Store_VipDiscountEvent_has_end_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_end_time(System.IntPtr obj);
		/// <summary>
		/// Uses the same exactly-1 rule as has_begin_time.
		/// </summary>
		public static bool has_end_time(System.IntPtr obj)
			{
				return _has_end_time(obj)==1;
			}


		/// <summary>
		/// end_time is set independently of begin_time; nothing here rejects an end value smaller
		/// than the begin value.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Store_VipDiscountEvent_set_end_time", CallingConvention = CallingConvention.Cdecl)]
		public extern static void set_end_time(System.IntPtr obj, long val);


		[DllImport("libproto", EntryPoint = "Proto_Store_VipDiscountEvent_get_end_time", CallingConvention = CallingConvention.Cdecl)]
		public extern static long get_end_time(System.IntPtr obj);
		}
	}
}
