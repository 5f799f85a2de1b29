/*
 * Binds the Store message of libproto and three nested message types to static C# functions via
 * Cdecl P/Invoke, and defines two separate sets of integer constants. The outer message carries
 * one scalar, subid, and fourteen sub-message fields. Each sub-message field has a private int
 * presence test, a public bool wrapper and a getter that returns a native handle taken from the
 * parent object rather than a value. Amount, MysteryShopEvent and PersonalLimitUpdate repeat the
 * Create, Free, Clear, CopyFrom, Parse and Serialize pattern, with scalar set/get pairs for their
 * own fields.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Store
	{
		// subid 的取值
		public static class SubId
		{
			/// <summary>
			/// These run from 1 to 9 without gaps and use a numbering separate from the constants
			/// below: opStoreUpdate is 1 but store_update is 3, so the two sets must not be mixed.
			/// </summary>
			public const int opStoreUpdate = 1;
			public const int opStoreSyncCount = 2;
			public const int opStoreSyncAmount = 3;
			public const int opPersonalLimitUpdate = 4;
			public const int opMysteryShopUpdate = 5;
			public const int opMysteryShopOpen = 6;
			public const int opMysteryShopClose = 7;
			public const int opVipDiscountOpen = 8;
			public const int opVipDiscountClose = 9;
		}

		/// <summary>
		/// These constants share their names with the sub-message fields bound further down and run
		/// from 2 to 17, skipping 1, 6 and 12, so they cannot serve as a dense array index.
		/// </summary>
		public const int sync_amount                            = 2;
    	public const int store_update                           = 3;    /* 商店信息更新 */
    	public const int sync_count                             = 4;    /* 商店购买次数 */
    	public const int store_buy                              = 5;    /* 商店购买请求 */
    	/// <summary>
    	/// mystery_shop_open is 7 and mystery_shop_close is 8 here, while opMysteryShopOpen and
    	/// opMysteryShopClose in SubId are 6 and 7; names that look alike carry different numbers.
    	/// </summary>
    	public const int mystery_shop_open                      = 7;    /* 神秘商店开启 */
    	public const int mystery_shop_close                     = 8;    /* 神秘商店关闭 */
    	public const int store_list_request                     = 9;    /* 商店同步请求 */
    	public const int mysteryshop_list_request               = 10;
    	public const int mysteryshop_update                     = 11;
    	public const int quick_buy_item                         = 13;
    	public const int personal_limit_update                  = 14;
    	public const int renewal_time_request                   = 15;
    	public const int vip_discount_open                      = 16;
    	public const int vip_discount_close                     = 17;

		/// <summary>
		/// Create returns the Store handle that every function of this class takes as obj; the
		/// nested classes each have their own Create that yields a handle of their own type.
		/// </summary>
		[DllImport("libproto", EntryPoint="create_Proto_Store", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr Create ();
		[DllImport("libproto", EntryPoint="free_Proto_Store", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="clear_Proto_Store", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		/// <summary>
		/// The handle to write into comes first as obj and the source second as from.
		/// </summary>
		[DllImport("libproto", EntryPoint="copyfrom_Proto_Store", CallingConvention=CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		[DllImport("libproto", EntryPoint="Proto_Store_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
		[DllImport("libproto", EntryPoint="Proto_Store_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

		/// <summary>
		/// subid is the only scalar field of the outer message and the only one with a setter;
		/// every sub-message field below exposes a has and a get function but no set.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_Store_has_subid", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_subid(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Store_set_subid", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_subid(System.IntPtr obj, int val);
		[DllImport("libproto", EntryPoint="Proto_Store_get_subid", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_subid(System.IntPtr obj);

		[DllImport("libproto", EntryPoint="Proto_Store_has_sync_amount", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_sync_amount(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Store_get_sync_amount", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr get_sync_amount(System.IntPtr obj);

		[DllImport("libproto", EntryPoint="Proto_Store_has_store_update", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_store_update(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Store_get_store_update", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr get_store_update(System.IntPtr obj);

		[DllImport("libproto", EntryPoint="Proto_Store_has_sync_count", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_sync_count(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Store_get_sync_count", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr get_sync_count(System.IntPtr obj);

		[DllImport("libproto", EntryPoint="Proto_Store_has_store_buy", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_store_buy(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Store_get_store_buy", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr get_store_buy(System.IntPtr obj);

		[DllImport("libproto", EntryPoint="Proto_Store_has_mystery_shop_open", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_mystery_shop_open(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Store_get_mystery_shop_open", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr get_mystery_shop_open(System.IntPtr obj);

		[DllImport("libproto", EntryPoint="Proto_Store_has_mystery_shop_close", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_mystery_shop_close(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Store_get_mystery_shop_close", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr get_mystery_shop_close(System.IntPtr obj);

		[DllImport("libproto", EntryPoint="Proto_Store_has_store_list_request", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_store_list_request(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Store_get_store_list_request", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr get_store_list_request(System.IntPtr obj);

		[DllImport("libproto", EntryPoint="Proto_Store_has_mysteryshop_list_request", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_mysteryshop_list_request(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Store_get_mysteryshop_list_request", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr get_mysteryshop_list_request(System.IntPtr obj);

		[DllImport("libproto", EntryPoint="Proto_Store_has_mysteryshop_update", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_mysteryshop_update(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Store_get_mysteryshop_update", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr get_mysteryshop_update(System.IntPtr obj);

		[DllImport("libproto", EntryPoint="Proto_Store_has_quick_buy_item", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_quick_buy_item(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Store_get_quick_buy_item", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr get_quick_buy_item(System.IntPtr obj);

		[DllImport("libproto", EntryPoint="Proto_Store_has_personal_limit_update", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_personal_limit_update(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Store_get_personal_limit_update", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr get_personal_limit_update(System.IntPtr obj);

		[DllImport("libproto", EntryPoint="Proto_Store_has_renewal_time_request", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_renewal_time_request(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Store_get_renewal_time_request", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr get_renewal_time_request(System.IntPtr obj);		

		[DllImport("libproto", EntryPoint="Proto_Store_has_vip_discount_open", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_vip_discount_open(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Store_get_vip_discount_open", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr get_vip_discount_open(System.IntPtr obj);

		[DllImport("libproto", EntryPoint="Proto_Store_has_vip_discount_close", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_vip_discount_close(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Store_get_vip_discount_close", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr get_vip_discount_close(System.IntPtr obj);


		public static bool has_subid(System.IntPtr obj)
		{
		    // As in each has_ wrapper of this class, the native int maps to true only when it
		    // equals exactly 1; 0 or any other value gives false.
		    return _has_subid(obj) == 1;
		}
		public static bool has_sync_amount(System.IntPtr obj)
		{
		    return _has_sync_amount(obj) == 1;
		}
		public static bool has_store_update(System.IntPtr obj)
		{
		    return _has_store_update(obj) == 1;
		}
		public static bool has_sync_count(System.IntPtr obj)
		{
		    return _has_sync_count(obj) == 1;
		}
		public static bool has_store_buy(System.IntPtr obj)
		{
		    return _has_store_buy(obj) == 1;
		}
		public static bool has_mystery_shop_open(System.IntPtr obj)
		{
		    return _has_mystery_shop_open(obj) == 1;
		}
		public static bool has_mystery_shop_close(System.IntPtr obj)
		{
		    return _has_mystery_shop_close(obj) == 1;
		}
		public static bool has_store_list_request(System.IntPtr obj)
		{
		    return _has_store_list_request(obj) == 1;
		}
		public static bool has_mysteryshop_list_request(System.IntPtr obj)
		{
		    return _has_mysteryshop_list_request(obj) == 1;
		}
		public static bool has_mysteryshop_update(System.IntPtr obj)
		{
		    return _has_mysteryshop_update(obj) == 1;
		}
		public static bool has_quick_buy_item(System.IntPtr obj)
		{
		    return _has_quick_buy_item(obj) == 1;
		}
		public static bool has_personal_limit_update(System.IntPtr obj)
		{
		    return _has_personal_limit_update(obj) == 1;
		}
		public static bool has_renewal_time_request(System.IntPtr obj)
		{
		    return _has_renewal_time_request(obj) == 1;
		}
		public static bool has_vip_discount_open(System.IntPtr obj)
		{
		    return _has_vip_discount_open(obj) == 1;
		}
		public static bool has_vip_discount_close(System.IntPtr obj)
		{
		    return _has_vip_discount_close(obj) == 1;
		}

		/// <summary>
		/// Wraps one optional int field, amount, with the same handle-based pattern as the outer
		/// message.
		/// </summary>
		public class Amount
		{
			[DllImport("libproto", EntryPoint="create_Proto_Store_Amount", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr Create ();
			[DllImport("libproto", EntryPoint="free_Proto_Store_Amount", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport("libproto", EntryPoint="clear_Proto_Store_Amount", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport("libproto", EntryPoint="copyfrom_Proto_Store_Amount", CallingConvention=CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[DllImport("libproto", EntryPoint="Proto_Store_Amount_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport("libproto", EntryPoint="Proto_Store_Amount_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint="Proto_Store_Amount_has_amount", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_amount(System.IntPtr obj);
			[DllImport("libproto", EntryPoint="Proto_Store_Amount_set_amount", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_amount(System.IntPtr obj, int val);
			[DllImport("libproto", EntryPoint="Proto_Store_Amount_get_amount", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_amount(System.IntPtr obj);


			public static bool has_amount(System.IntPtr obj)
			{
			    return _has_amount(obj) == 1;
			}
		}
		/// <summary>
		/// Holds begin_time and end_time as C# long values, which are 64 bits wide on every
		/// platform, so set_ and get_ pass 64-bit integers in both directions.
		/// </summary>
		public class MysteryShopEvent
		{
			[DllImport("libproto", EntryPoint="create_Proto_Store_MysteryShopEvent", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr Create ();
			[DllImport("libproto", EntryPoint="free_Proto_Store_MysteryShopEvent", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport("libproto", EntryPoint="clear_Proto_Store_MysteryShopEvent", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport("libproto", EntryPoint="copyfrom_Proto_Store_MysteryShopEvent", CallingConvention=CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[DllImport("libproto", EntryPoint="Proto_Store_MysteryShopEvent_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport("libproto", EntryPoint="Proto_Store_MysteryShopEvent_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint="Proto_Store_MysteryShopEvent_has_begin_time", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_begin_time(System.IntPtr obj);
			[DllImport("libproto", EntryPoint="Proto_Store_MysteryShopEvent_set_begin_time", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_begin_time(System.IntPtr obj, long val);
			[DllImport("libproto", EntryPoint="Proto_Store_MysteryShopEvent_get_begin_time", CallingConvention=CallingConvention.Cdecl)]
			public static extern long get_begin_time(System.IntPtr obj);

			[DllImport("libproto", EntryPoint="Proto_Store_MysteryShopEvent_has_end_time", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_end_time(System.IntPtr obj);
			[DllImport("libproto", EntryPoint="Proto_Store_MysteryShopEvent_set_end_time", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_end_time(System.IntPtr obj, long val);
			[DllImport("libproto", EntryPoint="Proto_Store_MysteryShopEvent_get_end_time", CallingConvention=CallingConvention.Cdecl)]
			public static extern long get_end_time(System.IntPtr obj);


			/// <summary>
			/// The two time fields have separate presence tests, so a caller that needs both must
			/// call both.
			/// </summary>
			public static bool has_begin_time(System.IntPtr obj)
			{
			    return _has_begin_time(obj) == 1;
			}
			public static bool has_end_time(System.IntPtr obj)
			{
			    return _has_end_time(obj) == 1;
			}
		}
		/// <summary>
		/// Carries two ints, store_id and count, each with its own presence test and set/get pair.
		/// </summary>
		public class PersonalLimitUpdate
		{
			[DllImport("libproto", EntryPoint="create_Proto_Store_PersonalLimitUpdate", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr Create ();
			[DllImport("libproto", EntryPoint="free_Proto_Store_PersonalLimitUpdate", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport("libproto", EntryPoint="clear_Proto_Store_PersonalLimitUpdate", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport("libproto", EntryPoint="copyfrom_Proto_Store_PersonalLimitUpdate", CallingConvention=CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[DllImport("libproto", EntryPoint="Proto_Store_PersonalLimitUpdate_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport("libproto", EntryPoint="Proto_Store_PersonalLimitUpdate_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint="Proto_Store_PersonalLimitUpdate_has_store_id", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_store_id(System.IntPtr obj);
			[DllImport("libproto", EntryPoint="Proto_Store_PersonalLimitUpdate_set_store_id", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_store_id(System.IntPtr obj, int val);
			[DllImport("libproto", EntryPoint="Proto_Store_PersonalLimitUpdate_get_store_id", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_store_id(System.IntPtr obj);

			[DllImport("libproto", EntryPoint="Proto_Store_PersonalLimitUpdate_has_count", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_count(System.IntPtr obj);
			[DllImport("libproto", EntryPoint="Proto_Store_PersonalLimitUpdate_set_count", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_count(System.IntPtr obj, int val);
			[DllImport("libproto", EntryPoint="Proto_Store_PersonalLimitUpdate_get_count", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_count(System.IntPtr obj);


			public static bool has_store_id(System.IntPtr obj)
			{
			    return _has_store_id(obj) == 1;
			}
			/// <summary>
			/// Checked apart from has_store_id through its own native call, with the same exact-1
			/// rule.
			/// </summary>
			public static bool has_count(System.IntPtr obj)
			{
			    return _has_count(obj) == 1;
			}
		}
	}
}
