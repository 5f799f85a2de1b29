/*
 * Binds a native result message in libproto to static P/Invoke calls on an IntPtr handle that
 * Create returns and Free takes back. There are three single int fields: toy_index, toy_level and
 * toy_exp. Each has a private has_ import, a public set_ and get_, and a bool wrapper at the end
 * of the class. metrail_toy_indexs is a repeated int list with size, add and positional get
 * functions. Parse loads the handle from a byte buffer and Serialize writes it to one.
 */
using System;
using System.Runtime.InteropServices;
public partial class Proto
{
	public partial class C2SToy { 
		/// <summary>
		/// The class holds no state, so several handles can exist at once, and each one is passed
		/// to Free separately.
		/// </summary>
		public class FeedToyResult
		{
			[DllImport ("libproto", EntryPoint = "create_Proto_C2SToy_FeedToyResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport ("libproto", EntryPoint = "free_Proto_C2SToy_FeedToyResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "clear_Proto_C2SToy_FeedToyResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SToy_FeedToyResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			/// <summary>
			/// The trailing DllImport on this line belongs to Serialize. Neither int return value
			/// is looked at inside the class.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedToyResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedToyResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedToyResult_has_toy_index", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_toy_index(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedToyResult_set_toy_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_toy_index(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedToyResult_get_toy_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_toy_index(IntPtr obj);

			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedToyResult_has_toy_level", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_toy_level(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedToyResult_set_toy_level", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_toy_level(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedToyResult_get_toy_level", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_toy_level(IntPtr obj);

			/// <summary>
			/// toy_exp is marshalled as a plain 32-bit int in both directions, the same as the
			/// other fields.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedToyResult_has_toy_exp", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_toy_exp(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedToyResult_set_toy_exp", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_toy_exp(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedToyResult_get_toy_exp", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_toy_exp(IntPtr obj);

			/// <summary>
			/// To read the list, call this for the count and then call get_metrail_toy_indexs for
			/// each position from 0 upward.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedToyResult_size_metrail_toy_indexs", CallingConvention = CallingConvention.Cdecl)]
			public static extern int metrail_toy_indexs_size(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedToyResult_add_metrail_toy_indexs", CallingConvention = CallingConvention.Cdecl)]
			public static extern void add_metrail_toy_indexs(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedToyResult_get_metrail_toy_indexs", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_metrail_toy_indexs(IntPtr obj, int index);
			/// <summary>
			/// Each wrapper compares against exactly 1, so a native return of 0 or any other value
			/// means absent.
			/// </summary>
			public static bool has_toy_index(IntPtr obj){ return _has_toy_index(obj) == 1; }
			public static bool has_toy_level(IntPtr obj){ return _has_toy_level(obj) == 1; }
			public static bool has_toy_exp(IntPtr obj){ return _has_toy_exp(obj) == 1; }
		}
	}
}
