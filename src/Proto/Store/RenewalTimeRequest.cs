      /*
       * Wraps a native message carrying two optional integers, index and bag_type, through static
       * calls that each take a native handle. The usual order is Create, then a setter or Parse,
       * then a getter or Serialize, and Free once the handle is no longer needed. The class holds
       * nothing between calls, so the caller owns the handle and its lifetime.
       */
      using System;
using UnityEngine;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Store {
		public class RenewalTimeRequest {
			public RenewalTimeRequest() {}

			/// <summary>
			/// Create returns a handle to a new native object; in this class it is the only source
			/// of the handle every other method expects.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "create_Proto_Store_RenewalTimeRequest", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[DllImport ("libproto", EntryPoint = "free_Proto_Store_RenewalTimeRequest", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "clear_Proto_Store_RenewalTimeRequest", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "copyfrom_Proto_Store_RenewalTimeRequest", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[DllImport ("libproto", EntryPoint = "Proto_Store_RenewalTimeRequest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint = "Proto_Store_RenewalTimeRequest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint = "Proto_Store_RenewalTimeRequest_has_index", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_index(System.IntPtr obj);
			public static bool has_index(System.IntPtr obj) {
				// Converts the native int flag to bool by testing for 1, so has_index and
				// has_bag_type report a field as set only when the native side answers exactly 1.
				return _has_index(obj) == 1;
			}
			/// <summary>
			/// The setters pass a 32-bit int straight through with no range check here, so negative
			/// values reach the native object unchanged.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_Store_RenewalTimeRequest_set_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_index(System.IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_Store_RenewalTimeRequest_get_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_index(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_Store_RenewalTimeRequest_has_bag_type", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_bag_type(System.IntPtr obj);
			public static bool has_bag_type(System.IntPtr obj) {
				return _has_bag_type(obj) == 1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_RenewalTimeRequest_set_bag_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_bag_type(System.IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_Store_RenewalTimeRequest_get_bag_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_bag_type(System.IntPtr obj);
		}
	}
}
