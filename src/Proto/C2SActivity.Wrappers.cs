/*
 * Exposes a native message library to managed code through static P/Invoke bindings: an activity
 * request message plus nested message types, each with creation, release, clearing, copying,
 * parsing, serializing and per-field accessors. Each message lives in native memory and is handled
 * only through an IntPtr returned by Create, which the caller passes to every other call on that
 * type and eventually to Free. Native presence probes return an int, and the public has_* wrappers
 * turn that into a bool by comparing with 1. Sub-message getters hand back further IntPtr handles
 * that are then read with the nested type's own static methods.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
public partial class C2SActivity {
	/// <summary>
	/// Empty public constructor; every member shown for this class is static and keyed by an IntPtr
	/// handle, so an instance carries no message state.
	/// </summary>
	public C2SActivity(){}
	/// <summary>
	/// Every has_* method in this class uses the same test: the private native probe's int result
	/// counts as present only when it equals exactly 1, so 1 gives true while 0, 2 or -1 all give
	/// false.
	/// </summary>
	public static bool has_subid(System.IntPtr obj){
		return _has_subid(obj) == 1;
	}
	public static bool has_king_defence(System.IntPtr obj){
		return _has_king_defence(obj) == 1;
	}
	public static bool has_online_arena_start_match(System.IntPtr obj){
		return _has_online_arena_start_match(obj) == 1;
	}
	public static bool has_online_arena_cancel_match(System.IntPtr obj){
		return _has_online_arena_cancel_match(obj) == 1;
	}
	public static bool has_online_arena_update(System.IntPtr obj){
		return _has_online_arena_update(obj) == 1;
	}
	public static bool has_online_arena_match_result(System.IntPtr obj){
		return _has_online_arena_match_result(obj) == 1;
	}
	public static bool has_offline_arena(System.IntPtr obj){
		return _has_offline_arena(obj) == 1;
	}
	public static bool has_mazefindgem(System.IntPtr obj){
		return _has_mazefindgem(obj) == 1;
	}
	/// <summary>
	/// Takes only the handle of an outer activity message; the IntPtr type gives no check that the
	/// handle belongs to this message type.
	/// </summary>
	public static bool has_world_boss(System.IntPtr obj){
		return _has_world_boss(obj) == 1;
	}
	public static bool has_online_hook(System.IntPtr obj){
		return _has_online_hook(obj) == 1;
	}
	public static bool has_riding_alone(System.IntPtr obj){
		return _has_riding_alone(obj) == 1;
	}
	public static bool has_question(System.IntPtr obj){
		return _has_question(obj) == 1;
	}
	public static bool has_bloody_battle(System.IntPtr obj){
		return _has_bloody_battle(obj) == 1;
	}
	public static bool has_boat_arrow(System.IntPtr obj){
		return _has_boat_arrow(obj) == 1;
	}
	public static bool has_palace_treasure(System.IntPtr obj){
		return _has_palace_treasure(obj) == 1;
	}
	public static bool has_warlords(System.IntPtr obj){
		return _has_warlords(obj) == 1;
	}
	public static bool has_group_pray(System.IntPtr obj){
		return _has_group_pray(obj) == 1;
	}
	public static bool has_group_fete(System.IntPtr obj){
		return _has_group_fete(obj) == 1;
	}
	public static bool has_soul_temple(System.IntPtr obj){
		return _has_soul_temple(obj) == 1;
	}
	public static bool has_open_server_gift(System.IntPtr obj){
		return _has_open_server_gift(obj) == 1;
	}
	public static bool has_limit_time_levelup(System.IntPtr obj){
		return _has_limit_time_levelup(obj) == 1;
	}
	public static bool has_limit_time_fightval(System.IntPtr obj){
		return _has_limit_time_fightval(obj) == 1;
	}
	public static bool has_limit_time_gift(System.IntPtr obj){
		return _has_limit_time_gift(obj) == 1;
	}
	public static bool has_money_tree(System.IntPtr obj){
		return _has_money_tree(obj) == 1;
	}
	public static bool has_provender(System.IntPtr obj){
		return _has_provender(obj) == 1;
	}
	public static bool has_group_tree(System.IntPtr obj){
		return _has_group_tree(obj) == 1;
	}
	public static bool has_group_dungeon(System.IntPtr obj){
		return _has_group_dungeon(obj) == 1;
	}
	public static bool has_group_territory(System.IntPtr obj){
		return _has_group_territory(obj) == 1;
	}
	public static bool has_limit_time_levelrank(System.IntPtr obj){
		return _has_limit_time_levelrank(obj) == 1;
	}
	public static bool has_lucklybag(System.IntPtr obj){
		return _has_lucklybag(obj) == 1;
	}
	/// <summary>
	/// Checks only the presence of the cost_amount part on the outer message; the nested CostAmount
	/// class further down works on its own handle, which a caller gets separately.
	/// </summary>
	public static bool has_cost_amount(System.IntPtr obj){
		return _has_cost_amount(obj) == 1;
	}
	public static bool has_pay_amount(System.IntPtr obj){
		return _has_pay_amount(obj) == 1;
	}
	public static bool has_first_pay(System.IntPtr obj){
		return _has_first_pay(obj) == 1;
	}
	public static bool has_online_gift(System.IntPtr obj){
		return _has_online_gift(obj) == 1;
	}
	public static bool has_tl_pay_amount(System.IntPtr obj){
		return _has_tl_pay_amount(obj) == 1;
	}
	public static bool has_tl_vip_lvup(System.IntPtr obj){
		return _has_tl_vip_lvup(obj) == 1;
	}
	public static bool has_mars_tower(System.IntPtr obj){
		return _has_mars_tower(obj) == 1;
	}
	public static bool has_new_levelup(System.IntPtr obj){
		return _has_new_levelup(obj) == 1;
	}
	public static bool has_fitht_val(System.IntPtr obj){
		return _has_fitht_val(obj) == 1;
	}
	public static bool has_horse_feedback(System.IntPtr obj){
		return _has_horse_feedback(obj) == 1;
	}
	public static bool has_soul_level_up(System.IntPtr obj){
		return _has_soul_level_up(obj) == 1;
	}
	public static bool has_equipment_val(System.IntPtr obj){
		return _has_equipment_val(obj) == 1;
	}
	public static bool has_login_gift(System.IntPtr obj){
		return _has_login_gift(obj) == 1;
	}
	public static bool has_monthcard_gift(System.IntPtr obj){
		return _has_monthcard_gift(obj) == 1;
	}
	public static bool has_level_fund(System.IntPtr obj){
		return _has_level_fund(obj) == 1;
	}
	public static bool has_imperial_contest(System.IntPtr obj){
		return _has_imperial_contest(obj) == 1;
	}
	public static bool has_single_pay(System.IntPtr obj){
		return _has_single_pay(obj) == 1;
	}
	public static bool has_sword_pool(System.IntPtr obj){
		return _has_sword_pool(obj) == 1;
	}
	public static bool has_sky_book(System.IntPtr obj){
		return _has_sky_book(obj) == 1;
	}
	public static bool has_star_point(System.IntPtr obj){
		return _has_star_point(obj) == 1;
	}
	public static bool has_wing_feed_back(System.IntPtr obj){
		return _has_wing_feed_back(obj) == 1;
	}
	public static bool has_time_limit_item_exchange(System.IntPtr obj){
		return _has_time_limit_item_exchange(obj) == 1;
	}
	public static bool has_costamount_cash(System.IntPtr obj){
		return _has_costamount_cash(obj) == 1;
	}
	public static bool has_tl_pay_amount_n1(System.IntPtr obj){
		return _has_tl_pay_amount_n1(obj) == 1;
	}
	/// <summary>
	/// Like the other probes here, this only reads presence and never creates the sub-part, so a
	/// false result means the caller has nothing to fetch for that field.
	/// </summary>
	public static bool has_cross_1v1(System.IntPtr obj){
		return _has_cross_1v1(obj) == 1;
	}
	public static bool has_cross_3v3(System.IntPtr obj){
		return _has_cross_3v3(obj) == 1;
	}
	public static bool has_cross_enter(System.IntPtr obj){
		return _has_cross_enter(obj) == 1;
	}
	public static bool has_monthcard_presented(System.IntPtr obj){
		return _has_monthcard_presented(obj) == 1;
	}
	public static bool has_lucky_wheel(System.IntPtr obj){
		return _has_lucky_wheel(obj) == 1;
	}
	public static bool has_elite_dungeon(System.IntPtr obj){
		return _has_elite_dungeon(obj) == 1;
	}
	public static bool has_tl_pay_backamount(System.IntPtr obj){
		return _has_tl_pay_backamount(obj) == 1;
	}
	public static bool has_luck_redenvelope(System.IntPtr obj){
		return _has_luck_redenvelope(obj) == 1;
	}
	public static bool has_tl_payback_integral(System.IntPtr obj){
		return _has_tl_payback_integral(obj) == 1;
	}
	public static bool has_room_escape(System.IntPtr obj){
		return _has_room_escape(obj) == 1;
	}
	public static bool has_bless_temple(System.IntPtr obj){
		return _has_bless_temple(obj) == 1;
	}
	public static bool has_free_treasure(System.IntPtr obj){
		return _has_free_treasure(obj) == 1;
	}
	/// <summary>
	/// Last of the outer presence probes; all of them forward obj unchanged, so a freed or null
	/// handle reaches native code with no managed-side guard.
	/// </summary>
	public static bool has_tl_purchase(System.IntPtr obj){
		return _has_tl_purchase(obj) == 1;
	}
	/// <summary>
	/// Binding group for the bless temple message: native lifecycle, buffer conversion, an int
	/// subid field and three sub-message fields, each with its own presence probe and handle
	/// getter.
	/// </summary>
	public class BlessTemple {
		/// <summary>
		/// Named int constants starting at 2; each one shares its name with a sub-message getter
		/// declared further down in this class.
		/// </summary>
		public const int click_req = 2;
		public const int obtain_req = 3;
		public const int new_obatin_resp = 4;
		/// <summary>
		/// Returns a new native handle that the caller owns; every handle obtained here has to be
		/// passed to Free exactly once, or the native memory is never returned.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_BlessTemple", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		/// <summary>
		/// After this call the handle must not be passed to any other method, including has_*
		/// probes, because nothing on the managed side tracks whether it was already released.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_BlessTemple", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		/// <summary>
		/// A separate entry point from Free, so a handle can be reset and reused without a new
		/// Create call.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_BlessTemple", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		/// <summary>
		/// Destination handle first, source handle second; both have to be live handles of this
		/// same message type, since both are plain IntPtr values with no managed type check.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_BlessTemple", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		/// <summary>
		/// buf has to point to at least size readable bytes in unmanaged or pinned memory, because
		/// only the raw pointer and length cross the boundary; the native int result is returned
		/// unchanged.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		/// <summary>
		/// Writes into a caller-supplied buffer of size bytes; the int result comes straight from
		/// native code and is not checked or changed here.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		/// <summary>
		/// Private because the raw int is exposed only through the bool wrapper has_subid below,
		/// which keeps the equal-to-1 rule in one place.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_has_subid", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_subid(IntPtr obj);
		/// <summary>
		/// Cdecl on every import has to match how the native exports were built; on 32-bit x86 a
		/// mismatch would unbalance the stack after each call.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_set_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_subid(IntPtr obj, int val);
		/// <summary>
		/// Returns a plain int, so a caller that has to tell an unset subid apart from a set one
		/// should check has_subid first.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_get_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_subid(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_has_click_req", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_click_req(IntPtr obj);
		/// <summary>
		/// Hands back a handle for the click_req sub-message rather than a copy of its data, and it
		/// is read through the matching nested bindings.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_get_click_req", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_click_req(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_has_obtain_req", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_obtain_req(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_get_obtain_req", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_obtain_req(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_has_new_obatin_resp", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_new_obatin_resp(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_get_new_obatin_resp", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_new_obatin_resp(IntPtr obj);
		/// <summary>
		/// Public empty constructor; as with the outer class, the real work sits in the static
		/// externs above.
		/// </summary>
		public BlessTemple(){}
		/// <summary>
		/// Same equal-to-1 test as the outer class, applied to this nested message's own subid
		/// probe.
		/// </summary>
		public static bool has_subid(System.IntPtr obj){
			return _has_subid(obj) == 1;
		}
		public static bool has_click_req(System.IntPtr obj){
			return _has_click_req(obj) == 1;
		}
		public static bool has_obtain_req(System.IntPtr obj){
			return _has_obtain_req(obj) == 1;
		}
		public static bool has_new_obatin_resp(System.IntPtr obj){
			return _has_new_obatin_resp(obj) == 1;
		}
		/// <summary>
		/// Binding group for one obtained entry: an int index and an items_id field reached through
		/// a handle getter.
		/// </summary>
		public class NewObtainInfo {
			/// <summary>
			/// Nested types get their own create/free pair with longer entry-point names, so a
			/// NewObtainInfo handle is created and released separately from its parent BlessTemple
			/// handle.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_BlessTemple_NewObtainInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_BlessTemple_NewObtainInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_BlessTemple_NewObtainInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_BlessTemple_NewObtainInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_NewObtainInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_NewObtainInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_NewObtainInfo_has_index", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_index(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_NewObtainInfo_set_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_index(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_NewObtainInfo_get_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_index(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_NewObtainInfo_has_items_id", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_items_id(IntPtr obj);
			/// <summary>
			/// items_id comes back as an IntPtr, not an int or array, so reading its contents needs
			/// native calls that take this pointer.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BlessTemple_NewObtainInfo_get_items_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_items_id(IntPtr obj);
			/// <summary>
			/// Empty constructor, with no fields to set up.
			/// </summary>
			public NewObtainInfo(){}
			/// <summary>
			/// A value of 1 from the native probe is the only one that makes this true.
			/// </summary>
			public static bool has_index(System.IntPtr obj){
				return _has_index(obj) == 1;
			}
			public static bool has_items_id(System.IntPtr obj){
				return _has_items_id(obj) == 1;
			}
		}
	}
	/// <summary>
	/// Binding group for the boat arrow message, following the same pattern as BlessTemple: a subid
	/// int plus four sub-message fields, each with a probe and a handle getter.
	/// </summary>
	public class BoatArrow {
		/// <summary>
		/// Constants numbered 2 through 5, each named after one of the four sub-message getters
		/// below.
		/// </summary>
		public const int begin_req = 2;
		public const int begin_resp = 3;
		public const int enter_req = 4;
		public const int score_money_req = 5;
		/// <summary>
		/// Caller owns the returned handle and has to pair it with Free.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_BoatArrow", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		[DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_BoatArrow", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_BoatArrow", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_BoatArrow", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		/// <summary>
		/// Each field pairs a private int probe with a public bool wrapper further down in the
		/// class, while getters and setters are bound directly.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_has_subid", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_subid(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_set_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_subid(IntPtr obj, int val);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_get_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_subid(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_has_begin_req", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_begin_req(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_get_begin_req", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_begin_req(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_has_begin_resp", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_begin_resp(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_get_begin_resp", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_begin_resp(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_has_enter_req", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_enter_req(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_get_enter_req", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_enter_req(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_has_score_money_req", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_score_money_req(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_get_score_money_req", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_score_money_req(IntPtr obj);
		/// <summary>
		/// Empty constructor, kept for the same reason as in the other binding classes.
		/// </summary>
		public BoatArrow(){}
		public static bool has_subid(System.IntPtr obj){
			return _has_subid(obj) == 1;
		}
		/// <summary>
		/// Returns true for a native result of 1 only; for example, a result of 0 gives false and
		/// tells the caller not to use get_begin_req's handle.
		/// </summary>
		public static bool has_begin_req(System.IntPtr obj){
			return _has_begin_req(obj) == 1;
		}
		public static bool has_begin_resp(System.IntPtr obj){
			return _has_begin_resp(obj) == 1;
		}
		public static bool has_enter_req(System.IntPtr obj){
			return _has_enter_req(obj) == 1;
		}
		public static bool has_score_money_req(System.IntPtr obj){
			return _has_score_money_req(obj) == 1;
		}
		/// <summary>
		/// Small message with an enum-typed type field and an int score field, each carrying its
		/// own presence probe.
		/// </summary>
		public class ScoreToMoney {
			/// <summary>
			/// Declared without an explicit base type, so it is backed by a 32-bit int, and that
			/// int is what crosses the native boundary in set_type and get_type.
			/// </summary>
			public enum Type {
				normal = 1,
				amount = 2,
			}
			[DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_BoatArrow_ScoreToMoney", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_BoatArrow_ScoreToMoney", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_BoatArrow_ScoreToMoney", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_BoatArrow_ScoreToMoney", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_ScoreToMoney_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_ScoreToMoney_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_ScoreToMoney_has_type", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_type(IntPtr obj);
			/// <summary>
			/// The enum is marshalled as its underlying int, so casting any int, such as 7, to Type
			/// and passing it reaches native code unchanged with no range check here.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_ScoreToMoney_set_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_type(IntPtr obj, Proto.C2SActivity.BoatArrow.ScoreToMoney.Type val);
			/// <summary>
			/// C# enums can hold unnamed values, so a native result other than 1 or 2 comes back as
			/// a Type that matches neither named member; callers switching on it need a default
			/// case.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_ScoreToMoney_get_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern Proto.C2SActivity.BoatArrow.ScoreToMoney.Type get_type(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_ScoreToMoney_has_score", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_score(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_ScoreToMoney_set_score", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_score(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_BoatArrow_ScoreToMoney_get_score", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_score(IntPtr obj);
			/// <summary>
			/// Empty constructor; ScoreToMoney handles come only from its own Create.
			/// </summary>
			public ScoreToMoney(){}
			/// <summary>
			/// Presence is reported separately from get_type, so an unset field can be told apart
			/// from one that was set.
			/// </summary>
			public static bool has_type(System.IntPtr obj){
				return _has_type(obj) == 1;
			}
			public static bool has_score(System.IntPtr obj){
				return _has_score(obj) == 1;
			}
		}
	}
	public partial class CostAmount {
		/// <summary>
		/// Three named int constants, 2 to 4, one for each sub-message getter declared in this
		/// class.
		/// </summary>
		public const int get_award = 2;
		public const int flag_info = 3;
		public const int clear_flag = 4;
		/// <summary>
		/// Declared partial like the outer class, yet these imports use CostAmount-specific entry
		/// names, so its handles are never interchangeable with outer C2SActivity handles.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_CostAmount", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		[DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_CostAmount", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_CostAmount", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_CostAmount", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		/// <summary>
		/// Same contract as the other Parse bindings: buf and size have to describe memory the
		/// native side can read for the whole call.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_has_subid", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_subid(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_set_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_subid(IntPtr obj, int val);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_get_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_subid(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_has_get_award", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_get_award(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_get_get_award", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_get_award(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_has_flag_info", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_flag_info(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_get_flag_info", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_flag_info(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_has_clear_flag", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_clear_flag(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_get_clear_flag", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_clear_flag(IntPtr obj);
		/// <summary>
		/// Empty constructor; all of the class's members shown here are static and take a handle.
		/// </summary>
		public CostAmount(){}
		/// <summary>
		/// Wraps the CostAmount-specific subid probe, not the outer class's probe of the same name,
		/// because name lookup inside the nested class binds to the nearest declaration.
		/// </summary>
		public static bool has_subid(System.IntPtr obj){
			return _has_subid(obj) == 1;
		}
		public static bool has_get_award(System.IntPtr obj){
			return _has_get_award(obj) == 1;
		}
		public static bool has_flag_info(System.IntPtr obj){
			return _has_flag_info(obj) == 1;
		}
		/// <summary>
		/// Like every wrapper in the file, it forwards the handle unchanged and returns true only
		/// when the native probe returns 1.
		/// </summary>
		public static bool has_clear_flag(System.IntPtr obj){
			return _has_clear_flag(obj) == 1;
		}
	}
}
}
