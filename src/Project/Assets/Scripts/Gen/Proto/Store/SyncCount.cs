/*
 * Binds a SyncCount message held in native libproto memory to static Cdecl P/Invoke methods.
 * Create returns the IntPtr handle passed as obj to every other member, Free hands it to the free_
 * entry point, and Clear, CopyFrom, Parse and Serialize work on it. The message carries two
 * optional int fields, store_id and count. Each has a has_ check that converts the native int
 * reply into a bool, plus plain set_ and get_ calls that pass the value straight through.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Store
	{
		public partial class SyncCount
		{

		[DllImport("libproto", EntryPoint = "create_Proto_Store_SyncCount", CallingConvention = CallingConvention.Cdecl)]
		public extern static System.IntPtr Create();


		[DllImport("libproto", EntryPoint = "free_Proto_Store_SyncCount", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Free(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "clear_Proto_Store_SyncCount", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Clear(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Store_SyncCount", CallingConvention = CallingConvention.Cdecl)]
		public extern static void CopyFrom(System.IntPtr obj, System.IntPtr from);


		/// <summary>
		/// Parse and Serialize share one shape: a native buffer pointer, its size, and an int
		/// result passed back unchanged.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Store_SyncCount_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Parse(System.IntPtr obj, System.IntPtr buf, int size);


		[DllImport("libproto", EntryPoint = "Proto_Store_SyncCount_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Serialize(System.IntPtr obj, System.IntPtr buf, int size);


		[DllImport("libproto", EntryPoint = "Proto_Store_SyncCount_has_store_id", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_store_id(System.IntPtr obj);
		/// <summary>
		/// Wraps the native flag so that only 1 reads as true; any other value, including 0, reads
		/// as false.
		/// </summary>
		public static bool has_store_id(System.IntPtr obj)
			{
				return _has_store_id(obj)==1;
			}


		/// <summary>
		/// val is a signed int, so a negative store id such as -5 is passed through without any
		/// check.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Store_SyncCount_set_store_id", CallingConvention = CallingConvention.Cdecl)]
		public extern static void set_store_id(System.IntPtr obj, int val);


		[DllImport("libproto", EntryPoint = "Proto_Store_SyncCount_get_store_id", CallingConvention = CallingConvention.Cdecl)]
		public extern static int get_store_id(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "Proto_Store_SyncCount_has_count", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_count(System.IntPtr obj);
		/// <summary>
		/// Same 1-means-true rule as has_store_id. Call it before get_count when the caller must
		/// know the field was set, rather than just reading whatever get_count returns.
		/// </summary>
		public static bool has_count(System.IntPtr obj)
			{
				return _has_count(obj)==1;
			}


		/// <summary>
		/// count is a signed 32-bit int with no managed range check.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Store_SyncCount_set_count", CallingConvention = CallingConvention.Cdecl)]
		public extern static void set_count(System.IntPtr obj, int val);


		[DllImport("libproto", EntryPoint = "Proto_Store_SyncCount_get_count", CallingConvention = CallingConvention.Cdecl)]
		public extern static int get_count(System.IntPtr obj);
		}
	}
}
