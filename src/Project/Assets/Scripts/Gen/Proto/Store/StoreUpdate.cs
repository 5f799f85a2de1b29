/*
 * Binds a StoreUpdate message held in native libproto memory to static Cdecl P/Invoke methods.
 * Create yields an IntPtr handle that every other member takes as obj. Clear, CopyFrom, Parse and
 * Serialize act on that handle, and Free hands it to the free_ entry point. The message has an
 * optional unsigned version, tested with has_version. It also has a repeated stores field, reached
 * through stores_size, add_stores and get_stores, whose elements come back as further raw
 * pointers.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Store
	{
		public partial class StoreUpdate
		{

		[DllImport("libproto", EntryPoint = "create_Proto_Store_StoreUpdate", CallingConvention = CallingConvention.Cdecl)]
		public extern static System.IntPtr Create();


		[DllImport("libproto", EntryPoint = "free_Proto_Store_StoreUpdate", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Free(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "clear_Proto_Store_StoreUpdate", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Clear(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Store_StoreUpdate", CallingConvention = CallingConvention.Cdecl)]
		public extern static void CopyFrom(System.IntPtr obj, System.IntPtr from);


		/// <summary>
		/// buf and size describe native memory supplied by the caller, and the int result is
		/// returned exactly as the native function gives it.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Store_StoreUpdate_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Parse(System.IntPtr obj, System.IntPtr buf, int size);


		[DllImport("libproto", EntryPoint = "Proto_Store_StoreUpdate_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Serialize(System.IntPtr obj, System.IntPtr buf, int size);


		[DllImport("libproto", EntryPoint = "Proto_Store_StoreUpdate_has_version", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_version(System.IntPtr obj);
		/// <summary>
		/// Only a native return of exactly 1 counts as present.
		/// </summary>
		public static bool has_version(System.IntPtr obj)
			{
				return _has_version(obj)==1;
			}


		/// <summary>
		/// version is a uint, so a value above int.MaxValue, such as 3000000000, passes through
		/// unchanged.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Store_StoreUpdate_set_version", CallingConvention = CallingConvention.Cdecl)]
		public extern static void set_version(System.IntPtr obj, uint val);


		[DllImport("libproto", EntryPoint = "Proto_Store_StoreUpdate_get_version", CallingConvention = CallingConvention.Cdecl)]
		public extern static uint get_version(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "Proto_Store_StoreUpdate_size_stores", CallingConvention = CallingConvention.Cdecl)]
		public extern static int stores_size(System.IntPtr obj);


		/// <summary>
		/// Returns a raw pointer straight from native code; the managed side neither wraps nor
		/// tracks it.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Store_StoreUpdate_add_stores", CallingConvention = CallingConvention.Cdecl)]
		public extern static System.IntPtr add_stores(System.IntPtr obj);


		/// <summary>
		/// index goes to native code without any managed bounds check; stores_size gives the count
		/// to compare it against.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Store_StoreUpdate_get_stores", CallingConvention = CallingConvention.Cdecl)]
		public extern static System.IntPtr get_stores(System.IntPtr obj, int index);
		}
	}
}
