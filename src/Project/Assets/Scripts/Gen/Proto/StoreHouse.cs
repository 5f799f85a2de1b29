/*
 * Binds the StoreHouse message and its two nested messages, ItemCheckPassword and Password, to
 * static Cdecl P/Invoke methods in the native libproto library. Each type follows one pattern.
 * Create returns an IntPtr handle that the other members take as obj, and Free, Clear, CopyFrom,
 * Parse and Serialize act on it. Optional fields get a has_ wrapper that turns the native int flag
 * into a bool, and string getters copy a native byte range into a managed UTF-8 string. StoreHouse
 * itself holds int subid and npcsn, a bool success stored natively as an int, and fields
 * check_pasw, store_item, fetch_item, deposit and item_list whose getters return raw pointers.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class StoreHouse
	{
		public partial class ItemCheckPassword
		{

		/// <summary>
		/// Returns the handle that every other ItemCheckPassword member takes as obj. The outer
		/// StoreHouse class and the nested Password class have their own Create and Free methods
		/// with different entry points, so a handle must be used with the class that made it.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_StoreHouse_ItemCheckPassword", CallingConvention = CallingConvention.Cdecl)]
		public extern static System.IntPtr Create();


		[DllImport("libproto", EntryPoint = "free_Proto_StoreHouse_ItemCheckPassword", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Free(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "clear_Proto_StoreHouse_ItemCheckPassword", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Clear(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "copyfrom_Proto_StoreHouse_ItemCheckPassword", CallingConvention = CallingConvention.Cdecl)]
		public extern static void CopyFrom(System.IntPtr obj, System.IntPtr from);


		/// <summary>
		/// buf and size describe native memory supplied by the caller, and the int result is
		/// returned unchanged from the native side.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_ItemCheckPassword_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Parse(System.IntPtr obj, System.IntPtr buf, int size);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_ItemCheckPassword_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Serialize(System.IntPtr obj, System.IntPtr buf, int size);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_ItemCheckPassword_has_item_index", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_item_index(System.IntPtr obj);
		/// <summary>
		/// Only a native result of exactly 1 reads as true.
		/// </summary>
		public static bool has_item_index(System.IntPtr obj)
			{
				return _has_item_index(obj)==1;
			}


		/// <summary>
		/// item_index is a signed int passed straight through, with no range check here.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_ItemCheckPassword_set_item_index", CallingConvention = CallingConvention.Cdecl)]
		public extern static void set_item_index(System.IntPtr obj, int val);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_ItemCheckPassword_get_item_index", CallingConvention = CallingConvention.Cdecl)]
		public extern static int get_item_index(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_ItemCheckPassword_has_pasw", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_pasw(System.IntPtr obj);
		public static bool has_pasw(System.IntPtr obj)
			{
				return _has_pasw(obj)==1;
			}


		/// <summary>
		/// The string is marshalled as a null-terminated UTF-16 (LPWStr) pointer that exists for
		/// the duration of the call.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_ItemCheckPassword_set_pasw", CallingConvention = CallingConvention.Cdecl)]
		public extern static void set_pasw(System.IntPtr obj,
										[MarshalAs(UnmanagedType.LPWStr)] string str);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_ItemCheckPassword_get_pasw", CallingConvention = CallingConvention.Cdecl)]
		private static extern System.IntPtr _get_pasw(System.IntPtr obj, ref int len);
		public static string get_pasw(System.IntPtr obj)
			{
				// cnt starts at 0 and is overwritten through ref by the native call. The getter
				// then copies exactly cnt bytes, so the returned string no longer refers to native
				// memory.
				int cnt = 0; System.IntPtr res= _get_pasw(obj, ref cnt);
				byte[] buffer = new byte[cnt]; Marshal.Copy(res, buffer, 0, cnt);
				// Decoding here is UTF-8, unlike the UTF-16 marshalling used by set_pasw.
				return System.Text.Encoding.UTF8.GetString(buffer);
			}
		}


		public partial class Password
		{

		/// <summary>
		/// Returns the handle that the Password members below take as obj, using Password's own
		/// create_ entry point.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_StoreHouse_Password", CallingConvention = CallingConvention.Cdecl)]
		public extern static System.IntPtr Create();


		[DllImport("libproto", EntryPoint = "free_Proto_StoreHouse_Password", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Free(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "clear_Proto_StoreHouse_Password", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Clear(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "copyfrom_Proto_StoreHouse_Password", CallingConvention = CallingConvention.Cdecl)]
		public extern static void CopyFrom(System.IntPtr obj, System.IntPtr from);


		/// <summary>
		/// Same buffer, size and int result shape as ItemCheckPassword.Parse, bound to Password
		/// entry points.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_Password_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Parse(System.IntPtr obj, System.IntPtr buf, int size);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_Password_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Serialize(System.IntPtr obj, System.IntPtr buf, int size);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_Password_has_pasw", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_pasw(System.IntPtr obj);
		/// <summary>
		/// True only when the native flag is exactly 1.
		/// </summary>
		public static bool has_pasw(System.IntPtr obj)
			{
				return _has_pasw(obj)==1;
			}


		/// <summary>
		/// Marshalled as LPWStr, so the native side receives UTF-16 text for this call only.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_Password_set_pasw", CallingConvention = CallingConvention.Cdecl)]
		public extern static void set_pasw(System.IntPtr obj,
										[MarshalAs(UnmanagedType.LPWStr)] string str);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_Password_get_pasw", CallingConvention = CallingConvention.Cdecl)]
		private static extern System.IntPtr _get_pasw(System.IntPtr obj, ref int len);
		public static string get_pasw(System.IntPtr obj)
			{
				// Same copy-then-decode steps as ItemCheckPassword.get_pasw: the length arrives in
				// cnt, and that many bytes are decoded as UTF-8.
				int cnt = 0; System.IntPtr res= _get_pasw(obj, ref cnt);
				byte[] buffer = new byte[cnt]; Marshal.Copy(res, buffer, 0, cnt);
				return System.Text.Encoding.UTF8.GetString(buffer);
			}


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_Password_has_old_pasw", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_old_pasw(System.IntPtr obj);
		/// <summary>
		/// old_pasw has its own has_, set_ and get_ entry points, separate from those of pasw.
		/// </summary>
		public static bool has_old_pasw(System.IntPtr obj)
			{
				return _has_old_pasw(obj)==1;
			}


		/// <summary>
		/// Like set_pasw, this passes UTF-16 while get_old_pasw below decodes UTF-8.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_Password_set_old_pasw", CallingConvention = CallingConvention.Cdecl)]
		public extern static void set_old_pasw(System.IntPtr obj,
										[MarshalAs(UnmanagedType.LPWStr)] string str);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_Password_get_old_pasw", CallingConvention = CallingConvention.Cdecl)]
		private static extern System.IntPtr _get_old_pasw(System.IntPtr obj, ref int len);
		public static string get_old_pasw(System.IntPtr obj)
			{
				// The buffer is sized from cnt only after the native call fills it in, so a
				// returned length of 12 yields a 12-byte array.
				int cnt = 0; System.IntPtr res= _get_old_pasw(obj, ref cnt);
				byte[] buffer = new byte[cnt]; Marshal.Copy(res, buffer, 0, cnt);
				return System.Text.Encoding.UTF8.GetString(buffer);
			}
		}


		/// <summary>
		/// These are compile-time constants whose names match the StoreHouse fields below. Because
		/// they are const, their values are copied into any code that refers to them, so changing
		/// one means rebuilding that code.
		/// </summary>
		public const int check_pasw = 4;

		public const int store_item = 6;

		public const int fetch_item = 7;

		public const int deposit = 8;

		public const int item_list = 13;

		/// <summary>
		/// StoreHouse's own Create, separate from the Create methods of the nested classes; its
		/// handle is the obj for the members that follow.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_StoreHouse", CallingConvention = CallingConvention.Cdecl)]
		public extern static System.IntPtr Create();


		[DllImport("libproto", EntryPoint = "free_Proto_StoreHouse", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Free(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "clear_Proto_StoreHouse", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Clear(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "copyfrom_Proto_StoreHouse", CallingConvention = CallingConvention.Cdecl)]
		public extern static void CopyFrom(System.IntPtr obj, System.IntPtr from);


		/// <summary>
		/// Parses into the StoreHouse handle, not into a nested message; the int result is passed
		/// back unchanged.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Parse(System.IntPtr obj, System.IntPtr buf, int size);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Serialize(System.IntPtr obj, System.IntPtr buf, int size);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_has_subid", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_subid(System.IntPtr obj);
		/// <summary>
		/// True only for a native 1, as with every has_ wrapper here.
		/// </summary>
		public static bool has_subid(System.IntPtr obj)
			{
				return _has_subid(obj)==1;
			}


		/// <summary>
		/// subid is passed as a plain int with no managed validation.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_set_subid", CallingConvention = CallingConvention.Cdecl)]
		public extern static void set_subid(System.IntPtr obj, int val);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_get_subid", CallingConvention = CallingConvention.Cdecl)]
		public extern static int get_subid(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_has_npcsn", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_npcsn(System.IntPtr obj);
		/// <summary>
		/// Same exactly-1 rule applied to npcsn.
		/// </summary>
		public static bool has_npcsn(System.IntPtr obj)
			{
				return _has_npcsn(obj)==1;
			}


		/// <summary>
		/// npcsn is a signed int handed straight to native code.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_set_npcsn", CallingConvention = CallingConvention.Cdecl)]
		public extern static void set_npcsn(System.IntPtr obj, int val);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_get_npcsn", CallingConvention = CallingConvention.Cdecl)]
		public extern static int get_npcsn(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_has_check_pasw", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_check_pasw(System.IntPtr obj);
		/// <summary>
		/// Call this before get_check_pasw when presence matters, since the managed get_check_pasw
		/// adds no presence test of its own.
		/// </summary>
		public static bool has_check_pasw(System.IntPtr obj)
			{
				return _has_check_pasw(obj)==1;
			}


		/// <summary>
		/// Returns a raw IntPtr; the managed side neither wraps it nor releases it.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_get_check_pasw", CallingConvention = CallingConvention.Cdecl)]
		public extern static System.IntPtr get_check_pasw(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_has_store_item", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_store_item(System.IntPtr obj);
		/// <summary>
		/// Presence test for store_item, using the same exactly-1 rule.
		/// </summary>
		public static bool has_store_item(System.IntPtr obj)
			{
				return _has_store_item(obj)==1;
			}


		/// <summary>
		/// Like get_check_pasw, this hands back an unwrapped native pointer.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_get_store_item", CallingConvention = CallingConvention.Cdecl)]
		public extern static System.IntPtr get_store_item(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_has_fetch_item", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_fetch_item(System.IntPtr obj);
		/// <summary>
		/// Presence test for fetch_item, where only 1 means true.
		/// </summary>
		public static bool has_fetch_item(System.IntPtr obj)
			{
				return _has_fetch_item(obj)==1;
			}


		/// <summary>
		/// Returns an unwrapped pointer for fetch_item.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_get_fetch_item", CallingConvention = CallingConvention.Cdecl)]
		public extern static System.IntPtr get_fetch_item(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_has_deposit", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_deposit(System.IntPtr obj);
		/// <summary>
		/// Presence test for deposit, following the same int-to-bool rule.
		/// </summary>
		public static bool has_deposit(System.IntPtr obj)
			{
				return _has_deposit(obj)==1;
			}


		/// <summary>
		/// Returns an unwrapped pointer for deposit.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_get_deposit", CallingConvention = CallingConvention.Cdecl)]
		public extern static System.IntPtr get_deposit(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_has_success", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_success(System.IntPtr obj);
		/// <summary>
		/// has_success and get_success are separate native calls, and both use the 1-means-true
		/// rule.
		/// </summary>
		public static bool has_success(System.IntPtr obj)
			{
				return _has_success(obj)==1;
			}


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_set_success", CallingConvention = CallingConvention.Cdecl)]
		private extern static void _set_success(System.IntPtr obj, int val);
		/// <summary>
		/// The native setter takes an int, so true is sent as 1 and false as 0.
		/// </summary>
		public static void set_success(System.IntPtr obj, bool val)
			{
				_set_success(obj, val?1:0);
			}


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_get_success", CallingConvention = CallingConvention.Cdecl)]
		private extern static int _get_success(System.IntPtr obj);
		/// <summary>
		/// Reverses set_success's mapping: 1 becomes true, and any other int, such as 0 or 2,
		/// becomes false.
		/// </summary>
		public static bool get_success(System.IntPtr obj)
			{
				return _get_success(obj)==1;
			}


		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_has_item_list", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_item_list(System.IntPtr obj);
		/// <summary>
		/// Presence test for item_list.
		/// </summary>
		public static bool has_item_list(System.IntPtr obj)
			{
				return _has_item_list(obj)==1;
			}


		/// <summary>
		/// Returns a raw pointer for item_list, with no managed wrapping.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_StoreHouse_get_item_list", CallingConvention = CallingConvention.Cdecl)]
		public extern static System.IntPtr get_item_list(System.IntPtr obj);
	}
}
