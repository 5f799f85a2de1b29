/*
 * Gives C# access to a native message library through static P/Invoke declarations grouped under
 * Proto.Misc, and keeps no managed state of its own. Every message object lives in unmanaged
 * memory and is reached through an IntPtr handle. Create returns a handle, the other calls take it
 * as their first argument, and Free takes it back. Presence checks go through private extern
 * functions that return an int, and public wrappers turn an exact 1 into true. Data crosses the
 * boundary either through Parse and Serialize, which use a caller-supplied unmanaged buffer of a
 * given size, or through per-field has, set, get, size and add calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Sockets;

public partial class Proto {
    // Misc
    public partial class Misc {

		/// <summary>
		/// Each has_ method forwards the handle unchanged to its private native counterpart and
		/// compares the int result with 1 exactly. A native 1 gives true, while 0, 2 or -1 all give
		/// false. The handle gets no managed check, so IntPtr.Zero or a stale handle reaches native
		/// code as is.
		/// </summary>
		public static bool has_subid(IntPtr obj) {
			return _has_subid(obj) == 1;
		}

		public static bool has_ping(IntPtr obj) {
			return _has_ping(obj) == 1;
		}

		public static bool has_extend_cells(IntPtr obj) {
			return _has_extend_cells(obj) == 1;
		}

		public static bool has_item_relive(IntPtr obj) {
			return _has_item_relive(obj) == 1;
		}

		public static bool has_set_cd(IntPtr obj) {
			return _has_set_cd(obj) == 1;
		}

		public static bool has_clear_cd(IntPtr obj) {
			return _has_clear_cd(obj) == 1;
		}

		public static bool has_abort_cast(IntPtr obj) {
			return _has_abort_cast(obj) == 1;
		}

		public static bool has_day_change(IntPtr obj) {
			return _has_day_change(obj) == 1;
		}

		public static bool has_reload(IntPtr obj) {
			return _has_reload(obj) == 1;
		}

		public static bool has_relive_other_invite(IntPtr obj) {
			return _has_relive_other_invite(obj) == 1;
		}

		public static bool has_echo_other_relive(IntPtr obj) {
			return _has_echo_other_relive(obj) == 1;
		}

		public static bool has_gm_cmd(IntPtr obj) {
			return _has_gm_cmd(obj) == 1;
		}

		public static bool has_echo_invite(IntPtr obj) {
			return _has_echo_invite(obj) == 1;
		}

		public static bool has_guide_set(IntPtr obj) {
			return _has_guide_set(obj) == 1;
		}

		public static bool has_shortcut(IntPtr obj) {
			return _has_shortcut(obj) == 1;
		}

		public static bool has_open_map_box(IntPtr obj) {
			return _has_open_map_box(obj) == 1;
		}

		public static bool has_query_player_info(IntPtr obj) {
			return _has_query_player_info(obj) == 1;
		}

		public static bool has_player_info(IntPtr obj) {
			return _has_player_info(obj) == 1;
		}

		public static bool has_self_remove_buff(IntPtr obj) {
			return _has_self_remove_buff(obj) == 1;
		}

		public static bool has_card(IntPtr obj) {
			return _has_card(obj) == 1;
		}

		public static bool has_verify_code(IntPtr obj) {
			return _has_verify_code(obj) == 1;
		}

		public static bool has_sign(IntPtr obj) {
			return _has_sign(obj) == 1;
		}

		public static bool has_anti_addiction_hint(IntPtr obj) {
			return _has_anti_addiction_hint(obj) == 1;
		}

		public static bool has_soul_operation(IntPtr obj) {
			return _has_soul_operation(obj) == 1;
		}

		public static bool has_set_soul(IntPtr obj) {
			return _has_set_soul(obj) == 1;
		}

		public static bool has_exchange_soul(IntPtr obj) {
			return _has_exchange_soul(obj) == 1;
		}

		public static bool has_choose_camp(IntPtr obj) {
			return _has_choose_camp(obj) == 1;
		}

		public static bool has_story_dungeon_data(IntPtr obj) {
			return _has_story_dungeon_data(obj) == 1;
		}

		public static bool has_use_hp_bottle(IntPtr obj) {
			return _has_use_hp_bottle(obj) == 1;
		}

		public static bool has_buy_hp_bottle(IntPtr obj) {
			return _has_buy_hp_bottle(obj) == 1;
		}

		public static bool has_active_data_update(IntPtr obj) {
			return _has_active_data_update(obj) == 1;
		}

		public static bool has_active_value_update(IntPtr obj) {
			return _has_active_value_update(obj) == 1;
		}

		public static bool has_query_rank_info(IntPtr obj) {
			return _has_query_rank_info(obj) == 1;
		}

		public static bool has_query_rank_info_result(IntPtr obj) {
			return _has_query_rank_info_result(obj) == 1;
		}

		public static bool has_request_active_reward(IntPtr obj) {
			return _has_request_active_reward(obj) == 1;
		}

		public static bool has_active_value_clear(IntPtr obj) {
			return _has_active_value_clear(obj) == 1;
		}

		public static bool has_add_title(IntPtr obj) {
			return _has_add_title(obj) == 1;
		}

		public static bool has_remove_title(IntPtr obj) {
			return _has_remove_title(obj) == 1;
		}

		public static bool has_equip_title(IntPtr obj) {
			return _has_equip_title(obj) == 1;
		}

		public static bool has_assit(IntPtr obj) {
			return _has_assit(obj) == 1;
		}

		public static bool has_supply_military_orders(IntPtr obj) {
			return _has_supply_military_orders(obj) == 1;
		}

		public static bool has_client_log(IntPtr obj) {
			return _has_client_log(obj) == 1;
		}

		public static bool has_client_action(IntPtr obj) {
			return _has_client_action(obj) == 1;
		}

		public static bool has_spirit_deploy(IntPtr obj) {
			return _has_spirit_deploy(obj) == 1;
		}

		public static bool has_deploy_soul(IntPtr obj) {
			return _has_deploy_soul(obj) == 1;
		}

		public static bool has_add_deploy(IntPtr obj) {
			return _has_add_deploy(obj) == 1;
		}

		public static bool has_set_deploy(IntPtr obj) {
			return _has_set_deploy(obj) == 1;
		}

		public static bool has_level_giftbag(IntPtr obj) {
			return _has_level_giftbag(obj) == 1;
		}

		public static bool has_clear_enter(IntPtr obj) {
			return _has_clear_enter(obj) == 1;
		}

		public static bool has_set_enter(IntPtr obj) {
			return _has_set_enter(obj) == 1;
		}

		public static bool has_notify_compensate(IntPtr obj) {
			return _has_notify_compensate(obj) == 1;
		}

		public static bool has_request_compensate(IntPtr obj) {
			return _has_request_compensate(obj) == 1;
		}

		public static bool has_response_compensate(IntPtr obj) {
			return _has_response_compensate(obj) == 1;
		}

		public static bool has_break_trap(IntPtr obj) {
			return _has_break_trap(obj) == 1;
		}

		public static bool has_query_rank_digest(IntPtr obj) {
			return _has_query_rank_digest(obj) == 1;
		}

		public static bool has_rank_digest_result(IntPtr obj) {
			return _has_rank_digest_result(obj) == 1;
		}

		public static bool has_order_start(IntPtr obj) {
			return _has_order_start(obj) == 1;
		}

		public static bool has_order_id(IntPtr obj) {
			return _has_order_id(obj) == 1;
		}

		public static bool has_soul_levelup_result(IntPtr obj) {
			return _has_soul_levelup_result(obj) == 1;
		}

		public static bool has_order_verify(IntPtr obj) {
			return _has_order_verify(obj) == 1;
		}

		public static bool has_order_verify_result(IntPtr obj) {
			return _has_order_verify_result(obj) == 1;
		}

		public static bool has_heavenly_luck_start(IntPtr obj) {
			return _has_heavenly_luck_start(obj) == 1;
		}

		public static bool has_heavenly_luck_close(IntPtr obj) {
			return _has_heavenly_luck_close(obj) == 1;
		}

		public static bool has_month_sign_request(IntPtr obj) {
			return _has_month_sign_request(obj) == 1;
		}

		public static bool has_month_sign_days(IntPtr obj) {
			return _has_month_sign_days(obj) == 1;
		}

		public static bool has_resist_enemy_open(IntPtr obj) {
			return _has_resist_enemy_open(obj) == 1;
		}

		public static bool has_resist_enemy_close(IntPtr obj) {
			return _has_resist_enemy_close(obj) == 1;
		}

		public static bool has_holiday_activity_push(IntPtr obj) {
			return _has_holiday_activity_push(obj) == 1;
		}

		public static bool has_holiday_activity_close(IntPtr obj) {
			return _has_holiday_activity_close(obj) == 1;
		}

		public static bool has_day_first_login(IntPtr obj) {
			return _has_day_first_login(obj) == 1;
		}

		public static bool has_request_holiday_activity_content(IntPtr obj) {
			return _has_request_holiday_activity_content(obj) == 1;
		}

		public static bool has_response_holiday_activity_content(IntPtr obj) {
			return _has_response_holiday_activity_content(obj) == 1;
		}

		public static bool has_achieveinfo(IntPtr obj) {
			return _has_achieveinfo(obj) == 1;
		}

		public static bool has_achieve_data_request(IntPtr obj) {
			return _has_achieve_data_request(obj) == 1;
		}

		public static bool has_achieve_data_result(IntPtr obj) {
			return _has_achieve_data_result(obj) == 1;
		}

		public static bool has_achieve_complete(IntPtr obj) {
			return _has_achieve_complete(obj) == 1;
		}

		public static bool has_country_melee_push(IntPtr obj) {
			return _has_country_melee_push(obj) == 1;
		}

		public static bool has_soul_practice_result(IntPtr obj) {
			return _has_soul_practice_result(obj) == 1;
		}

		public static bool has_soul_evolution_result(IntPtr obj) {
			return _has_soul_evolution_result(obj) == 1;
		}

		/// <summary>
		/// Every member is static, so the class is never instantiated. The handle passed in alone
		/// decides which native object is read or changed.
		/// </summary>
		public class AchieveComplete {

			/// <summary>
			/// The EntryPoint string, not the C# method name, picks the exported symbol. Methods
			/// can be renamed in C#, but each EntryPoint must match the library export exactly. On
			/// 32-bit x86, Cdecl must also match the export, or the stack is left unbalanced after
			/// the call.
			/// </summary>
			[DllImport("libproto", EntryPoint="create_Proto_Misc_AchieveComplete", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();

			/// <summary>
			/// Pass only handles obtained from this type's Create. Nothing on the managed side
			/// records that a handle was passed here, so callers have to track for themselves which
			/// handles they still hold.
			/// </summary>
			[DllImport("libproto", EntryPoint="free_Proto_Misc_AchieveComplete", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);

			/// <summary>
			/// Works on the given handle in place, returns nothing and produces no new handle.
			/// </summary>
			[DllImport("libproto", EntryPoint="clear_Proto_Misc_AchieveComplete", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);

			/// <summary>
			/// Both arguments are native handles, passed in the order (obj, from). Swapping them
			/// changes which object is handed over as from. Since the entry point is specific to
			/// this message type, both handles should be of this type.
			/// </summary>
			[DllImport("libproto", EntryPoint="copyfrom_Proto_Misc_AchieveComplete", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);

			/// <summary>
			/// buf goes to native code as a raw address. A managed byte array must first be pinned,
			/// for example with GCHandle or a fixed block, or copied into unmanaged memory. size
			/// must not exceed the bytes actually available at buf. The int result comes back
			/// untranslated.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveComplete_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);

			/// <summary>
			/// Writes into a caller-owned unmanaged buffer of size bytes and follows the same
			/// pinning rule as Parse. The int result is passed back untranslated, so its meaning
			/// must be checked against the native library before relying on it.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveComplete_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

			/// <summary>
			/// Kept private so callers use the bool wrapper below and never see the raw int.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveComplete_has_info", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_info(IntPtr obj);
			public static bool has_info(IntPtr obj) {
				return _has_info(obj) == 1;
			}

			/// <summary>
			/// Returns the info field as a bare IntPtr, and nothing on the C# side records which
			/// message type that handle belongs to.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveComplete_get_info", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_info(IntPtr obj);

			/// <summary>
			/// The C# name puts size last while the native symbol is size_last_achieve, so
			/// EntryPoint has to be spelled out.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveComplete_size_last_achieve", CallingConvention = CallingConvention.Cdecl)]
			public static extern int last_achieve_size(IntPtr obj);

			/// <summary>
			/// Repeated int elements are appended by value. add_complete_dungeon, by contrast,
			/// takes no value and returns an IntPtr.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveComplete_add_last_achieve", CallingConvention = CallingConvention.Cdecl)]
			public static extern void add_last_achieve(IntPtr obj, int val);

			/// <summary>
			/// index reaches native code without a bounds check. last_achieve_size gives the count
			/// a loop should use; for example, a size of 3 means reading indices 0, 1 and 2.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveComplete_get_last_achieve", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_last_achieve(IntPtr obj, int index);
		}

		/// <summary>
		/// Combines one scalar int field with four repeated fields. Each repeated field has its own
		/// size, add and get trio, all taking the same handle.
		/// </summary>
		public class AchieveDataResult {

			[DllImport("libproto", EntryPoint="create_Proto_Misc_AchieveDataResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();

			[DllImport("libproto", EntryPoint="free_Proto_Misc_AchieveDataResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);

			[DllImport("libproto", EntryPoint="clear_Proto_Misc_AchieveDataResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);

			[DllImport("libproto", EntryPoint="copyfrom_Proto_Misc_AchieveDataResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);

			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);

			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

			/// <summary>
			/// Presence and value are separate native calls. A caller that must tell an unset field
			/// from a set one has to ask has_login_continue, because get_login_continue only
			/// returns an int.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_has_login_continue", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_login_continue(IntPtr obj);
			public static bool has_login_continue(IntPtr obj) {
				return _has_login_continue(obj) == 1;
			}

			/// <summary>
			/// The value crosses the boundary as a 32-bit int copied by value.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_set_login_continue", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_login_continue(IntPtr obj, int val);

			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_get_login_continue", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_login_continue(IntPtr obj);

			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_size_complete_dungeon", CallingConvention = CallingConvention.Cdecl)]
			public static extern int complete_dungeon_size(IntPtr obj);

			/// <summary>
			/// This add takes no value and returns an IntPtr, so the new element's contents are set
			/// through that returned handle.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_add_complete_dungeon", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr add_complete_dungeon(IntPtr obj);

			/// <summary>
			/// Returns an element handle for index. The valid range is bounded by the result of
			/// complete_dungeon_size, for example 0 to 4 when it returns 5.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_get_complete_dungeon", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_complete_dungeon(IntPtr obj, int index);

			/// <summary>
			/// join_activitys_count, join_activitys_success_count and kills_in_activitys follow the
			/// same size, add and get layout as complete_dungeon, each with its own entry points.
			/// Mixing up EntryPoint strings among them would read the wrong field.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_size_join_activitys_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern int join_activitys_count_size(IntPtr obj);

			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_add_join_activitys_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr add_join_activitys_count(IntPtr obj);

			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_get_join_activitys_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_join_activitys_count(IntPtr obj, int index);

			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_size_join_activitys_success_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern int join_activitys_success_count_size(IntPtr obj);

			/// <summary>
			/// Like the other message-style adds, this takes no value and hands back an IntPtr for
			/// the new element.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_add_join_activitys_success_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr add_join_activitys_success_count(IntPtr obj);

			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_get_join_activitys_success_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_join_activitys_success_count(IntPtr obj, int index);

			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_size_kills_in_activitys", CallingConvention = CallingConvention.Cdecl)]
			public static extern int kills_in_activitys_size(IntPtr obj);

			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_add_kills_in_activitys", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr add_kills_in_activitys(IntPtr obj);

			/// <summary>
			/// index is passed straight through; kills_in_activitys_size gives the count.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_get_kills_in_activitys", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_kills_in_activitys(IntPtr obj, int index);

			/// <summary>
			/// Nested in C# to mirror the native name prefix AchieveDataResult_UseItemCount. It is
			/// still a separate native type with its own Create, Free, Clear, CopyFrom, Parse and
			/// Serialize entry points, so its handles should not be given to the outer type's
			/// calls.
			/// </summary>
			public class UseItemCount {

				[DllImport("libproto", EntryPoint="create_Proto_Misc_AchieveDataResult_UseItemCount", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create();

				[DllImport("libproto", EntryPoint="free_Proto_Misc_AchieveDataResult_UseItemCount", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);

				[DllImport("libproto", EntryPoint="clear_Proto_Misc_AchieveDataResult_UseItemCount", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);

				[DllImport("libproto", EntryPoint="copyfrom_Proto_Misc_AchieveDataResult_UseItemCount", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(IntPtr obj, IntPtr from);

				/// <summary>
				/// Same buffer rules as the outer Parse: buf must point to at least size readable
				/// unmanaged bytes for the duration of the call.
				/// </summary>
				[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_UseItemCount_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj, IntPtr buf, int size);

				[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_UseItemCount_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

				/// <summary>
				/// item_ref and count each get a has, set and get call, and the has wrappers use
				/// the same exact-1 test as the rest of this file.
				/// </summary>
				[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_UseItemCount_has_item_ref", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_item_ref(IntPtr obj);
				public static bool has_item_ref(IntPtr obj) {
					return _has_item_ref(obj) == 1;
				}

				/// <summary>
				/// Takes the new value as a 32-bit int copied across the call. A caller can use
				/// has_item_ref afterwards to see whether native code recorded the field.
				/// </summary>
				[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_UseItemCount_set_item_ref", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_item_ref(IntPtr obj, int val);

				[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_UseItemCount_get_item_ref", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_item_ref(IntPtr obj);

				[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_UseItemCount_has_count", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_count(IntPtr obj);
				/// <summary>
				/// True only for a native result of exactly 1, so any other int, including 0, reads
				/// as not present.
				/// </summary>
				public static bool has_count(IntPtr obj) {
					return _has_count(obj) == 1;
				}

				/// <summary>
				/// As with set_item_ref, the value is a plain int passed by value, and no range is
				/// enforced on the managed side.
				/// </summary>
				[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_UseItemCount_set_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_count(IntPtr obj, int val);

				[DllImport("libproto", EntryPoint="Proto_Misc_AchieveDataResult_UseItemCount_get_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_count(IntPtr obj);
			}
		}

		/// <summary>
		/// Declares the same lifecycle and buffer calls as the other types plus one int field,
		/// award_achieve, with has, set and get.
		/// </summary>
		public class AchieveInfo {

			[DllImport("libproto", EntryPoint="create_Proto_Misc_AchieveInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();

			[DllImport("libproto", EntryPoint="free_Proto_Misc_AchieveInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);

			[DllImport("libproto", EntryPoint="clear_Proto_Misc_AchieveInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);

			[DllImport("libproto", EntryPoint="copyfrom_Proto_Misc_AchieveInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);

			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);

			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

			/// <summary>
			/// The private raw call returns an int, and has_award_achieve below reduces it to a
			/// bool by comparing with 1.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveInfo_has_award_achieve", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_award_achieve(IntPtr obj);
			public static bool has_award_achieve(IntPtr obj) {
				return _has_award_achieve(obj) == 1;
			}

			/// <summary>
			/// Sets award_achieve from a 32-bit int passed by value.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveInfo_set_award_achieve", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_award_achieve(IntPtr obj, int val);

			[DllImport("libproto", EntryPoint="Proto_Misc_AchieveInfo_get_award_achieve", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_award_achieve(IntPtr obj);
		}

		/// <summary>
		/// Combines a repeated field, active_options, with a scalar int field, active_degree_type.
		/// Both are reached through the same handle.
		/// </summary>
		public class ActiveDataUpdate {

			[DllImport("libproto", EntryPoint="create_Proto_Misc_ActiveDataUpdate", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();

			[DllImport("libproto", EntryPoint="free_Proto_Misc_ActiveDataUpdate", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);

			[DllImport("libproto", EntryPoint="clear_Proto_Misc_ActiveDataUpdate", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);

			[DllImport("libproto", EntryPoint="copyfrom_Proto_Misc_ActiveDataUpdate", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);

			[DllImport("libproto", EntryPoint="Proto_Misc_ActiveDataUpdate_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);

			[DllImport("libproto", EntryPoint="Proto_Misc_ActiveDataUpdate_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

			/// <summary>
			/// Gives the current element count of active_options, which is the bound for indices
			/// passed to get_active_options.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_ActiveDataUpdate_size_active_options", CallingConvention = CallingConvention.Cdecl)]
			public static extern int active_options_size(IntPtr obj);

			/// <summary>
			/// Returns an IntPtr for the newly added element instead of taking a value, so the
			/// element is filled through that handle.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_ActiveDataUpdate_add_active_options", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr add_active_options(IntPtr obj);

			/// <summary>
			/// index is not range-checked before the native call, so it should stay below the
			/// result of active_options_size; for example, a size of 2 allows indices 0 and 1.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_ActiveDataUpdate_get_active_options", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_active_options(IntPtr obj, int index);

			[DllImport("libproto", EntryPoint="Proto_Misc_ActiveDataUpdate_has_active_degree_type", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_active_degree_type(IntPtr obj);
			/// <summary>
			/// Only an exact native 1 counts as present.
			/// </summary>
			public static bool has_active_degree_type(IntPtr obj) {
				return _has_active_degree_type(obj) == 1;
			}

			/// <summary>
			/// Passes the int value straight to native code; no checking of allowed values happens
			/// here.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_ActiveDataUpdate_set_active_degree_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_active_degree_type(IntPtr obj, int val);

			/// <summary>
			/// Returns whatever int the native field holds. Callers that need to know whether the
			/// field was set should call has_active_degree_type first.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_Misc_ActiveDataUpdate_get_active_degree_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_active_degree_type(IntPtr obj);
		}

    }

}
