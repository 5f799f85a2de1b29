      /*
       * Binds a native message with two optional integer fields, item_id and count, so managed
       * code can build it, read it and move it to and from bytes. Every call goes to libproto
       * through a handle. Create yields the handle, and the setters, getters, Parse and Serialize
       * take it as their first argument. Free releases it, so the handle must come from Create and
       * must not be used after Free. The class itself keeps no state between calls.
       */
      using System;
using UnityEngine;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Store {
		public class QuickBuyItem {
			/// <summary>
			/// Constructing this class allocates nothing native; all members are static and act
			/// only on the handle passed in.
			/// </summary>
			public QuickBuyItem() {}

			[DllImport ("libproto", EntryPoint = "create_Proto_Store_QuickBuyItem", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[DllImport ("libproto", EntryPoint = "free_Proto_Store_QuickBuyItem", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "clear_Proto_Store_QuickBuyItem", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "copyfrom_Proto_Store_QuickBuyItem", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			/// <summary>
			/// Parse and Serialize take a raw address and a byte count rather than a managed array,
			/// so callers must supply unmanaged or pinned memory of at least size bytes that stays
			/// alive for the call.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_Store_QuickBuyItem_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint = "Proto_Store_QuickBuyItem_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint = "Proto_Store_QuickBuyItem_has_item_id", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_item_id(System.IntPtr obj);
			public static bool has_item_id(System.IntPtr obj) {
				// Only a native result of exactly 1 counts as present; 0 or any other value yields
				// false.
				return _has_item_id(obj) == 1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_QuickBuyItem_set_item_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_item_id(System.IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_Store_QuickBuyItem_get_item_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_item_id(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_Store_QuickBuyItem_has_count", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_count(System.IntPtr obj);
			public static bool has_count(System.IntPtr obj) {
				return _has_count(obj) == 1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_Store_QuickBuyItem_set_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_count(System.IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_Store_QuickBuyItem_get_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_count(System.IntPtr obj);
		}
	}
}
