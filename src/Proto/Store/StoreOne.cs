      /*
       * Binds a native message with many optional fields: integers such as id, item_id, prices,
       * counts and types, unsigned begin and end times, three boolean flags and two strings.
       * Create hands out the handle that every static method takes first. Parse and Serialize move
       * the whole object to and from a byte buffer, and Free releases it. Booleans and presence
       * flags cross the boundary as ints, with 1 meaning true. Strings go in as wide strings but
       * come back as a pointer plus a byte length, which get_name copies and decodes as UTF-8.
       */
      using System;
using System.Text;
using UnityEngine;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Store {
		public partial class StoreOne {
			/// <summary>
			/// Instances carry no handle; pass one from Create to the static members instead.
			/// </summary>
			public StoreOne() {}

			/// <summary>
			/// Nothing here records or frees the handle Create returns, so the caller must pair it
			/// with a Free call.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "create_Proto_Store_StoreOne", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[DllImport ("libproto", EntryPoint = "free_Proto_Store_StoreOne", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "clear_Proto_Store_StoreOne", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "copyfrom_Proto_Store_StoreOne", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			/// <summary>
			/// Both take an unmanaged buffer address and its length; the int result is returned as
			/// the native code gives it, with no check here.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_id", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_id(System.IntPtr obj);
			public static bool has_id(System.IntPtr obj) {
				// Every has_ wrapper in this class reduces the native int to bool by comparing it
				// with 1, so 0 and any other value read as not set.
				return _has_id(obj) == 1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_id(System.IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_id(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_name(System.IntPtr obj);
			public static bool has_name(System.IntPtr obj) {
				return _has_name(obj) == 1;
			}
			/// <summary>
			/// The string is marshalled as a null-terminated UTF-16 string. The marshaller releases
			/// its temporary copy after the call, so the native side must copy the text if it keeps
			/// it.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_name", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_name(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern System.IntPtr _get_name(System.IntPtr obj, ref int len);
			public static string get_name(System.IntPtr obj) {
				// Initialized because a ref argument must be definitely assigned in C#; the value
				// after the call is the byte count used below.
				int length = 0;
				System.IntPtr ptr = _get_name(obj, ref length);
				// The array is sized in bytes, not characters. A name of the 3 bytes E2 82 AC
				// decodes to the single character €, so the returned string can be shorter than
				// length. A negative length throws here before any copy.
				byte[] res = new byte[length];
				// Copies the bytes into managed memory at once, so the result no longer depends on
				// the native buffer, whose lifetime this wrapper does not control.
				Marshal.Copy(ptr, res, 0, length);
				// Invalid UTF-8 sequences become U+FFFD rather than throwing, which is the default
				// behaviour of Encoding.UTF8.
				return System.Text.Encoding.UTF8.GetString(res);
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_item_id", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_item_id(System.IntPtr obj);
			public static bool has_item_id(System.IntPtr obj) {
				return _has_item_id(obj) == 1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_item_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_item_id(System.IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_item_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_item_id(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_item_cnt", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_item_cnt(System.IntPtr obj);
			/// <summary>
			/// item_cnt is a 32-bit signed int; the setter passes any value, including 0 or a
			/// negative one, to the native object unchanged.
			/// </summary>
			public static bool has_item_cnt(System.IntPtr obj) {
				return _has_item_cnt(obj) == 1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_item_cnt", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_item_cnt(System.IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_item_cnt", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_item_cnt(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_hot", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_hot(System.IntPtr obj);
			public static bool has_hot(System.IntPtr obj) {
				return _has_hot(obj) == 1;
			}
			/// <summary>
			/// The native setter takes an int, so it is private, and set_hot does the bool
			/// conversion; callers never pass raw ints.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_hot", CallingConvention = CallingConvention.Cdecl)]
			private static extern void _set_hot(System.IntPtr obj, int val);
			/// <summary>
			/// true becomes 1 and false becomes 0, which matches the getter, since it treats only 1
			/// as true.
			/// </summary>
			public static void set_hot(System.IntPtr obj, bool val) {
				_set_hot(obj, val ? 1 : 0);
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_hot", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _get_hot(System.IntPtr obj);
			/// <summary>
			/// A native value of 2, for example, reads as false here, because the test is equality
			/// with 1.
			/// </summary>
			public static bool get_hot(System.IntPtr obj) {
				return _get_hot(obj) == 1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_vip", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_vip(System.IntPtr obj);
			public static bool has_vip(System.IntPtr obj) {
				return _has_vip(obj) == 1;
			}
			/// <summary>
			/// vip and mystery use the same 1/0 int encoding as hot.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_vip", CallingConvention = CallingConvention.Cdecl)]
			private static extern void _set_vip(System.IntPtr obj, int val);
			public static void set_vip(System.IntPtr obj, bool val) {
				_set_vip(obj, val ? 1 : 0);
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_vip", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _get_vip(System.IntPtr obj);
			public static bool get_vip(System.IntPtr obj) {
				return _get_vip(obj) == 1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_mystery", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_mystery(System.IntPtr obj);
			public static bool has_mystery(System.IntPtr obj) {
				return _has_mystery(obj) == 1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_mystery", CallingConvention = CallingConvention.Cdecl)]
			private static extern void _set_mystery(System.IntPtr obj, int val);
			public static void set_mystery(System.IntPtr obj, bool val) {
				_set_mystery(obj, val ? 1 : 0);
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_mystery", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _get_mystery(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_main_type", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_main_type(System.IntPtr obj);
			public static bool has_main_type(System.IntPtr obj) {
				return _has_main_type(obj) == 1;
			}
			/// <summary>
			/// The type fields are plain ints with no enum attached here, so any int value can be
			/// set and read back.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_main_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_main_type(System.IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_main_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_main_type(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_sub_type", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_sub_type(System.IntPtr obj);
			public static bool has_sub_type(System.IntPtr obj) {
				return _has_sub_type(obj) == 1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_sub_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_sub_type(System.IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_sub_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_sub_type(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_cost_type", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_cost_type(System.IntPtr obj);
			public static bool has_cost_type(System.IntPtr obj) {
				return _has_cost_type(obj) == 1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_cost_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_cost_type(System.IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_cost_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_cost_type(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_price", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_price(System.IntPtr obj);
			public static bool has_price(System.IntPtr obj) {
				return _has_price(obj) == 1;
			}
			/// <summary>
			/// price and discount_price are independent fields; nothing here relates one to the
			/// other or checks that the discount is lower.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_price", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_price(System.IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_price", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_price(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_discount_price", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_discount_price(System.IntPtr obj);
			public static bool has_discount_price(System.IntPtr obj) {
				return _has_discount_price(obj) == 1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_discount_price", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_discount_price(System.IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_discount_price", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_discount_price(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_comment", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_comment(System.IntPtr obj);
			public static bool has_comment(System.IntPtr obj) {
				return _has_comment(obj) == 1;
			}
			/// <summary>
			/// Like set_name, the comment is passed as a null-terminated wide string.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_comment", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_comment(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_comment", CallingConvention = CallingConvention.Cdecl)]
			private static extern System.IntPtr _get_comment(System.IntPtr obj, ref int len);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_sort", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_sort(System.IntPtr obj);
			public static bool has_sort(System.IntPtr obj) {
				return _has_sort(obj) == 1;
			}
			/// <summary>
			/// sort is a plain int field; ordering entries by it is left to the caller.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_sort", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_sort(System.IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_sort", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_sort(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_limited_count", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_limited_count(System.IntPtr obj);
			public static bool has_limited_count(System.IntPtr obj) {
				return _has_limited_count(obj) == 1;
			}
			/// <summary>
			/// limited_count, current_count and personal_limit_count are separate int fields; any
			/// comparison between them, such as the current count against a limit, is left to
			/// callers.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_limited_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_limited_count(System.IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_limited_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_limited_count(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_current_count", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_current_count(System.IntPtr obj);
			public static bool has_current_count(System.IntPtr obj) {
				// current_count has its own presence flag, so an object can carry a limit without
				// a current count, or the reverse.
				return _has_current_count(obj) == 1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_current_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_current_count(System.IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_current_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_current_count(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_begin_time", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_begin_time(System.IntPtr obj);
			public static bool has_begin_time(System.IntPtr obj) {
				return _has_begin_time(obj) == 1;
			}
			/// <summary>
			/// The time fields are uint, ranging from 0 to 4294967295. A value above 2147483647
			/// cast to int turns negative; for example, 3000000000 becomes -1294967296.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_begin_time", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_begin_time(System.IntPtr obj, uint val);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_begin_time", CallingConvention = CallingConvention.Cdecl)]
			public static extern uint get_begin_time(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_end_time", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_end_time(System.IntPtr obj);
			public static bool has_end_time(System.IntPtr obj) {
				return _has_end_time(obj) == 1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_end_time", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_end_time(System.IntPtr obj, uint val);
			/// <summary>
			/// begin_time and end_time are set independently; nothing here requires end_time to
			/// come after begin_time.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_end_time", CallingConvention = CallingConvention.Cdecl)]
			public static extern uint get_end_time(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_has_personal_limit_count", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_personal_limit_count(System.IntPtr obj);
			public static bool has_personal_limit_count(System.IntPtr obj) {
				return _has_personal_limit_count(obj) == 1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_set_personal_limit_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_personal_limit_count(System.IntPtr obj, int val);
			/// <summary>
			/// Like every getter here, this returns the stored int without saying whether the field
			/// was set; pair it with has_personal_limit_count.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreOne_get_personal_limit_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_personal_limit_count(System.IntPtr obj);
		}
	}
}
