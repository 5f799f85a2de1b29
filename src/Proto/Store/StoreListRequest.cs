      /*
       * Wraps a native message whose only field is an optional unsigned version number. Callers
       * create a handle, set or parse the version, serialize or read it, and then free the handle.
       */
      using System;
using UnityEngine;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Store {
		public class StoreListRequest {
			public StoreListRequest() {}

			[DllImport ("libproto", EntryPoint = "create_Proto_Store_StoreListRequest", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[DllImport ("libproto", EntryPoint = "free_Proto_Store_StoreListRequest", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "clear_Proto_Store_StoreListRequest", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "copyfrom_Proto_Store_StoreListRequest", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreListRequest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreListRequest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreListRequest_has_version", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_version(System.IntPtr obj);
			public static bool has_version(System.IntPtr obj) {
				// The native flag is compared with 1, so any other return, including a negative
				// value, reads as absent.
				return _has_version(obj) == 1;
			}
			/// <summary>
			/// version is a uint, unlike the int fields in the sibling messages, so values from 0
			/// to 4294967295 pass through; for example, 3000000000 fits here but would not fit an
			/// int.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreListRequest_set_version", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_version(System.IntPtr obj, uint val);
			/// <summary>
			/// The getter returns the raw unsigned value and gives no sign of whether the field was
			/// set; use has_version to tell.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_Store_StoreListRequest_get_version", CallingConvention = CallingConvention.Cdecl)]
			public static extern uint get_version(System.IntPtr obj);
		}
	}
}
