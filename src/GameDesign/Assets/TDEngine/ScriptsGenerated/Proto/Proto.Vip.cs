/*
 * Binds the Vip message and two nested messages to the native libproto library through cdecl
 * P/Invoke, with each call taking an IntPtr handle from the matching Create. A handle is created,
 * filled with Parse or a setter, inspected with has_ then get_, written out with Serialize, and
 * released with Free. Presence checks map the native int to a bool by comparing it with 1. Vip
 * itself sets only subid, and its five other fields come back as bare IntPtr handles. QuickVipCard
 * and VipItemUseResult each hold one int field with has, set and get.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
	public partial class Vip {
		/// <summary>
		/// Named int constants running 2 through 6 that match the five nested-field accessors
		/// below; those accessors do not use them.
		/// </summary>
		public const int expired = 2;
		public const int get_reward = 3;
		public const int use_item_result = 4;
		public const int quick_vip_card = 5;
		public const int levelup = 6;

		/// <summary>
		/// Gives back a Vip handle that is not tied to any managed object, so the caller must
		/// release it with Free.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_Vip", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_Vip", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		/// <summary>
		/// Clear and CopyFrom return nothing and act on obj, so obj must still be a live handle
		/// when they are called.
		/// </summary>
		[DllImport("libproto", EntryPoint = "clear_Proto_Vip", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Vip", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		/// <summary>
		/// Reads size bytes starting at buf into obj and passes the native int status back
		/// unchanged.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Vip_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		/// <summary>
		/// buf must point to at least size writable bytes, and the int result comes straight from
		/// native code.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Vip_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize (IntPtr obj, IntPtr buf, int size);

		// message fields

		[DllImport("libproto", EntryPoint = "Proto_Vip_has_subid", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_subid (IntPtr obj);
		/// <summary>
		/// Only a native 1 counts as present, so any other value, including other nonzero ones,
		/// reads as false.
		/// </summary>
		public static bool has_subid(IntPtr obj) { return _has_subid(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_Vip_set_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_subid (IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Vip_get_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_subid (IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Vip_has_expired", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_expired (IntPtr obj);
		public static bool has_expired(IntPtr obj) { return _has_expired(obj) == 1; }

		[DllImport("libproto", EntryPoint = "Proto_Vip_get_expired", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_expired (IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Vip_has_get_reward", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_get_reward (IntPtr obj);
		public static bool has_get_reward(IntPtr obj) { return _has_get_reward(obj) == 1; }

		[DllImport("libproto", EntryPoint = "Proto_Vip_get_get_reward", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_get_reward (IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Vip_has_use_item_result", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_use_item_result (IntPtr obj);
		public static bool has_use_item_result(IntPtr obj) { return _has_use_item_result(obj) == 1; }

		[DllImport("libproto", EntryPoint = "Proto_Vip_get_use_item_result", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_use_item_result (IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Vip_has_quick_vip_card", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_quick_vip_card (IntPtr obj);
		public static bool has_quick_vip_card(IntPtr obj) { return _has_quick_vip_card(obj) == 1; }

		[DllImport("libproto", EntryPoint = "Proto_Vip_get_quick_vip_card", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_quick_vip_card (IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Vip_has_levelup", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_levelup (IntPtr obj);
		public static bool has_levelup(IntPtr obj) { return _has_levelup(obj) == 1; }

		/// <summary>
		/// Like the other nested getters here, this one has no matching setter, so levelup is
		/// filled only through Parse or CopyFrom.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Vip_get_levelup", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_levelup (IntPtr obj);

		// message fields
		public partial class QuickVipCard {
			/// <summary>
			/// A QuickVipCard handle is created and freed through this class's own pair of calls,
			/// separately from any Vip handle.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_Vip_QuickVipCard", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();

			[DllImport("libproto", EntryPoint = "free_Proto_Vip_QuickVipCard", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);

			[DllImport("libproto", EntryPoint = "clear_Proto_Vip_QuickVipCard", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);

			[DllImport("libproto", EntryPoint = "copyfrom_Proto_Vip_QuickVipCard", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);

			[DllImport("libproto", EntryPoint = "Proto_Vip_QuickVipCard_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);

			/// <summary>
			/// Same buffer contract as Vip.Serialize: size bytes at buf, with the native int result
			/// returned unchanged.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Vip_QuickVipCard_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize (IntPtr obj, IntPtr buf, int size);

			// message fields

			[DllImport("libproto", EntryPoint = "Proto_Vip_QuickVipCard_has_vip_card_type", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_vip_card_type (IntPtr obj);
			/// <summary>
			/// Compares with 1, exactly as the Vip presence checks do.
			/// </summary>
			public static bool has_vip_card_type(IntPtr obj) { return _has_vip_card_type(obj) == 1; }
			/// <summary>
			/// Takes a plain int, and no range is checked on the managed side.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Vip_QuickVipCard_set_vip_card_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_vip_card_type (IntPtr obj, int val);
			[DllImport("libproto", EntryPoint = "Proto_Vip_QuickVipCard_get_vip_card_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_vip_card_type (IntPtr obj);
			// message fields
		}

		public partial class VipItemUseResult {
			/// <summary>
			/// This class has its own create and free pair, so a VipItemUseResult handle must go to
			/// this class's Free, not to Vip.Free.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_Vip_VipItemUseResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();

			[DllImport("libproto", EntryPoint = "free_Proto_Vip_VipItemUseResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);

			[DllImport("libproto", EntryPoint = "clear_Proto_Vip_VipItemUseResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);

			[DllImport("libproto", EntryPoint = "copyfrom_Proto_Vip_VipItemUseResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);

			[DllImport("libproto", EntryPoint = "Proto_Vip_VipItemUseResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_Vip_VipItemUseResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize (IntPtr obj, IntPtr buf, int size);

			// message fields

			[DllImport("libproto", EntryPoint = "Proto_Vip_VipItemUseResult_has_item_id", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_item_id (IntPtr obj);
			/// <summary>
			/// True only when the native call returns 1.
			/// </summary>
			public static bool has_item_id(IntPtr obj) { return _has_item_id(obj) == 1; }
			/// <summary>
			/// Passes item_id straight through as an int, with no checks before the native call.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Vip_VipItemUseResult_set_item_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_item_id (IntPtr obj, int val);
			/// <summary>
			/// Reads item_id; check has_item_id first if an unset field must be told apart from a
			/// stored value.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Vip_VipItemUseResult_get_item_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_item_id (IntPtr obj);
			// message fields
		}
	}
}
