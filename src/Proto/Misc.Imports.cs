/*
 * Declares the managed side of a native message object: integer constants for its named sub-kinds,
 * and P/Invoke imports into the native libproto library that create, free, clear, copy, parse,
 * serialize and query an instance reached only through an IntPtr handle. The class holds no state
 * of its own. Every import is static and takes the object as obj, forwarding it unchanged to a
 * libproto export. The garbage collector therefore never reclaims the native object, and release
 * goes through Free. Each of the 78 constants shares its name with one private _has_ import and
 * one public get_ import, and each get_ import hands back another raw IntPtr.
 */
using System;
using System.Runtime.InteropServices;
using Model;
public partial class Proto
{
    public partial class Misc
    {

		/// <summary>
		/// These are const values, so each number is copied into calling assemblies at compile
		/// time, and changing one means rebuilding every caller that reads it. The values rise
		/// strictly in declaration order but are not contiguous: 78 names span 2 to 90, and 0, 1, 7
		/// and several later numbers have no name. An array indexed directly by these values
		/// therefore needs 91 slots, not 78.
		/// </summary>
		public const int ping = 2;
		public const int extend_cells = 3;
		public const int item_relive = 4;
		public const int set_cd = 5;
		public const int clear_cd = 6;
		/// <summary>
		/// abort_cast is 8, so the run from ping = 2 to clear_cd = 6 stops there and 7 matches none
		/// of these constants.
		/// </summary>
		public const int abort_cast = 8;
		public const int day_change = 9;
		public const int reload = 10;
		public const int relive_other_invite = 11;
		public const int echo_other_relive = 12;
		public const int gm_cmd = 13;
		public const int echo_invite = 14;
		public const int guide_set = 15;
		public const int shortcut = 16;
		public const int open_map_box = 17;
		/// <summary>
		/// query_player_info = 22 follows open_map_box = 17, leaving 18 through 21 unnamed. A
		/// switch over these constants reaches its default for those values.
		/// </summary>
		public const int query_player_info = 22;
		public const int player_info = 23;
		public const int self_remove_buff = 24;
		public const int card = 25;
		/// <summary>
		/// verify_code = 28 skips 26 and 27 after card = 25, and sign = 31 on the next line skips
		/// 29 and 30.
		/// </summary>
		public const int verify_code = 28;
		public const int sign = 31;
		public const int anti_addiction_hint = 32;
		/// <summary>
		/// soul_operation = 34 leaves 33 unnamed after anti_addiction_hint = 32.
		/// </summary>
		public const int soul_operation = 34;
		public const int set_soul = 35;
		public const int exchange_soul = 36;
		public const int choose_camp = 37;
		public const int story_dungeon_data = 38;
		/// <summary>
		/// use_hp_bottle = 40 leaves 39 unnamed. From here through soul_evolution_result = 90 the
		/// values run without a gap: 51 names for the 51 numbers 40 to 90.
		/// </summary>
		public const int use_hp_bottle = 40;
		public const int buy_hp_bottle = 41;
		public const int active_data_update = 42;
		public const int active_value_update = 43;
		public const int query_rank_info = 44;
		public const int query_rank_info_result = 45;
		public const int request_active_reward = 46;
		public const int active_value_clear = 47;
		public const int add_title = 48;
		public const int remove_title = 49;
		public const int equip_title = 50;
		public const int assit = 51;
		public const int supply_military_orders = 52;
		public const int client_log = 53;
		public const int client_action = 54;
		public const int spirit_deploy = 55;
		public const int deploy_soul = 56;
		public const int add_deploy = 57;
		public const int set_deploy = 58;
		public const int level_giftbag = 59;
		public const int clear_enter = 60;
		public const int set_enter = 61;
		public const int notify_compensate = 62;
		public const int request_compensate = 63;
		public const int response_compensate = 64;
		public const int break_trap = 65;
		public const int query_rank_digest = 66;
		public const int rank_digest_result = 67;
		public const int order_start = 68;
		public const int order_id = 69;
		public const int soul_levelup_result = 70;
		public const int order_verify = 71;
		public const int order_verify_result = 72;
		public const int heavenly_luck_start = 73;
		public const int heavenly_luck_close = 74;
		public const int month_sign_request = 75;
		public const int month_sign_days = 76;
		public const int resist_enemy_open = 77;
		public const int resist_enemy_close = 78;
		public const int holiday_activity_push = 79;
		public const int holiday_activity_close = 80;
		public const int day_first_login = 81;
		public const int request_holiday_activity_content = 82;
		public const int response_holiday_activity_content = 83;
		public const int achieveinfo = 84;
		public const int achieve_data_request = 85;
		public const int achieve_data_result = 86;
		public const int achieve_complete = 87;
		public const int country_melee_push = 88;
		public const int soul_practice_result = 89;
		/// <summary>
		/// At 90 this is the highest value declared, which sets the upper bound for any table keyed
		/// by these constants.
		/// </summary>
		public const int soul_evolution_result = 90;

        /// <summary>
        /// libproto is loaded on the first call to any of these imports, not when the type loads. A
        /// missing library surfaces as DllNotFoundException at that call, and a missing export as
        /// EntryPointNotFoundException. CallingConvention.Cdecl must match how the exports were
        /// built; on 32-bit x86 a mismatch unbalances the stack, while on x64 and ARM64 the setting
        /// has no effect. The four lifecycle exports follow the pattern verb_Proto_Misc, while the
        /// data exports follow Proto_Misc_verb, and each EntryPoint string must keep its pattern
        /// exactly as written.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_Misc", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        /// <summary>
        /// The managed side keeps no record of handles passed here. Any copy of the IntPtr still
        /// compiles and is forwarded to native code unchanged after this call, so every copy has to
        /// be dropped or zeroed by the caller.
        /// </summary>
        [DllImport("libproto", EntryPoint = "free_Proto_Misc", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        /// <summary>
        /// Takes the same handle as Free but goes to a separate export, clear_Proto_Misc. A caller
        /// that reuses one object across messages can call this and keep the handle, instead of
        /// calling Free and then Create.
        /// </summary>
        [DllImport("libproto", EntryPoint = "clear_Proto_Misc", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        /// <summary>
        /// Both parameters are plain IntPtr, so the compiler accepts them in either order. The
        /// source is the second argument, named from, and swapping the two passes the target where
        /// the source is expected. A handle returned by get_ping or any other get_ import is also
        /// an IntPtr and is not rejected here either.
        /// </summary>
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);

        /// <summary>
        /// buf is a raw pointer, so the marshaler neither copies nor pins anything. A managed
        /// byte[] must be pinned (fixed, or GCHandle with GCHandleType.Pinned) or copied to
        /// unmanaged memory, and it must stay in place for the whole call. size is an Int32, so it
        /// cannot describe more than int.MaxValue (2147483647) units. The int result comes back as
        /// is, with no managed check, so callers test it themselves.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, Int32 size);

        /// <summary>
        /// Same signature as Parse, but the native side writes through buf. The memory behind it
        /// must be writable and must not be moved during the call, so a managed array needs pinning
        /// just as for Parse. What the int result counts is decided by the export, and it is passed
        /// back unchecked.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, Int32 size);

        /// <summary>
        /// Private, so only members of Misc can call it. The int from the export is returned
        /// unchanged. Declaring the return as bool would, by default, make the marshaler read a
        /// 4-byte Win32 BOOL, so changing the return type changes how the value is read.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_subid", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_subid(IntPtr obj);

        /// <summary>
        /// The int goes straight through with no check against the constants above. Any value,
        /// including unnamed ones such as 7 or 18, reaches Proto_Misc_set_subid as given.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_set_subid", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_subid(IntPtr obj, int val);

        /// <summary>
        /// Returns the export's int untouched. No mapping to the named constants happens here, so a
        /// value such as 19 with no constant comes back just like 22 does.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_get_subid", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_subid(IntPtr obj);
        /// <summary>
        /// From here on, each field comes as a pair: a private _has_ import that returns the
        /// export's int, and a public get_ import that returns another IntPtr. Only the _has_ side
        /// is private, so code outside Misc can call get_ without going through the _has_ export
        /// first.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_ping", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_ping(IntPtr obj);

        /// <summary>
        /// The result has the same IntPtr type as obj. Nothing at compile time stops it from being
        /// passed to Free, Parse or another Misc import in place of a Misc handle.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_get_ping", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_ping(IntPtr obj);
        /// <summary>
        /// Pairs with the constant extend_cells = 3 by name only. Neither import takes that number
        /// as an argument; the export is chosen by its EntryPoint string.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_extend_cells", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_extend_cells(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_extend_cells", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_extend_cells(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_item_relive", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_item_relive(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_item_relive", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_item_relive(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_set_cd", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_set_cd(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_set_cd", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_set_cd(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_clear_cd", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_clear_cd(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_clear_cd", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_clear_cd(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_abort_cast", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_abort_cast(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_abort_cast", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_abort_cast(IntPtr obj);
        /// <summary>
        /// Every get_ import here has the shape (IntPtr) -&gt; IntPtr, and every _has_ import has
        /// the shape (IntPtr) -&gt; int. A slip that gives a get_ method another field's EntryPoint
        /// string still compiles and binds, and only the string decides which export runs.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_day_change", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_day_change(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_day_change", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_day_change(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_reload", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_reload(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_reload", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_reload(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_relive_other_invite", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_relive_other_invite(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_relive_other_invite", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_relive_other_invite(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_echo_other_relive", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_echo_other_relive(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_echo_other_relive", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_echo_other_relive(IntPtr obj);
        /// <summary>
        /// EntryPoint strings are matched exactly against libproto's exported symbols, case
        /// included. Renaming the C# method leaves binding unchanged, while an edited string fails
        /// with EntryPointNotFoundException on its first call.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_gm_cmd", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_gm_cmd(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_gm_cmd", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_gm_cmd(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_echo_invite", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_echo_invite(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_echo_invite", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_echo_invite(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_guide_set", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_guide_set(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_guide_set", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_guide_set(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_shortcut", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_shortcut(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_shortcut", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_shortcut(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_open_map_box", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_open_map_box(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_open_map_box", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_open_map_box(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_query_player_info", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_query_player_info(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_query_player_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_query_player_info(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_player_info", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_player_info(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_player_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_player_info(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_self_remove_buff", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_self_remove_buff(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_self_remove_buff", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_self_remove_buff(IntPtr obj);
        /// <summary>
        /// Each import resolves its own export the first time it is called. A libproto build
        /// lacking only Proto_Misc_get_card still serves every other import, and fails only when
        /// get_card is called.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_card", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_card(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_card", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_card(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_verify_code", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_verify_code(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_verify_code", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_verify_code(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_sign", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_sign(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_sign", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_sign(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_anti_addiction_hint", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_anti_addiction_hint(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_anti_addiction_hint", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_anti_addiction_hint(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_soul_operation", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_soul_operation(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_soul_operation", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_soul_operation(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_set_soul", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_set_soul(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_set_soul", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_set_soul(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_exchange_soul", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_exchange_soul(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_exchange_soul", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_exchange_soul(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_choose_camp", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_choose_camp(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_choose_camp", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_choose_camp(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_story_dungeon_data", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_story_dungeon_data(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_story_dungeon_data", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_story_dungeon_data(IntPtr obj);
        /// <summary>
        /// Like every import here, this has no managed body and uses only blittable types, IntPtr
        /// and int. Each call is a direct transition into native code, with no argument copying or
        /// conversion on the way.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_use_hp_bottle", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_use_hp_bottle(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_use_hp_bottle", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_use_hp_bottle(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_buy_hp_bottle", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_buy_hp_bottle(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_buy_hp_bottle", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_buy_hp_bottle(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_active_data_update", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_active_data_update(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_active_data_update", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_active_data_update(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_active_value_update", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_active_value_update(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_active_value_update", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_active_value_update(IntPtr obj);
        /// <summary>
        /// query_rank_info (44) and query_rank_info_result (45) are separate fields, each with its
        /// own _has_ and get_ exports. Their shared name prefix creates no link between them in
        /// this class.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_query_rank_info", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_query_rank_info(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_query_rank_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_query_rank_info(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_query_rank_info_result", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_query_rank_info_result(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_query_rank_info_result", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_query_rank_info_result(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_request_active_reward", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_request_active_reward(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_request_active_reward", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_request_active_reward(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_active_value_clear", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_active_value_clear(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_active_value_clear", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_active_value_clear(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_add_title", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_add_title(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_add_title", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_add_title(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_remove_title", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_remove_title(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_remove_title", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_remove_title(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_equip_title", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_equip_title(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_equip_title", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_equip_title(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_assit", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_assit(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_assit", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_assit(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_supply_military_orders", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_supply_military_orders(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_supply_military_orders", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_supply_military_orders(IntPtr obj);
        /// <summary>
        /// IntPtr is pointer-sized: 4 bytes in a 32-bit process and 8 in a 64-bit one. The loaded
        /// libproto binary must match the process bitness, otherwise loading fails with
        /// BadImageFormatException before any of these calls can run.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_client_log", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_client_log(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_client_log", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_client_log(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_client_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_client_action(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_client_action", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_client_action(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_spirit_deploy", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_spirit_deploy(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_spirit_deploy", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_spirit_deploy(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_deploy_soul", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_deploy_soul(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_deploy_soul", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_deploy_soul(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_add_deploy", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_add_deploy(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_add_deploy", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_add_deploy(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_set_deploy", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_set_deploy(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_set_deploy", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_set_deploy(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_level_giftbag", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_level_giftbag(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_level_giftbag", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_level_giftbag(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_clear_enter", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_clear_enter(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_clear_enter", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_clear_enter(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_set_enter", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_set_enter(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_set_enter", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_set_enter(IntPtr obj);
        /// <summary>
        /// notify_compensate, request_compensate and response_compensate take the consecutive
        /// values 62, 63 and 64. Each has its own independent pair of imports here.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_notify_compensate", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_notify_compensate(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_notify_compensate", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_notify_compensate(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_request_compensate", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_request_compensate(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_request_compensate", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_request_compensate(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_response_compensate", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_response_compensate(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_response_compensate", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_response_compensate(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_break_trap", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_break_trap(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_break_trap", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_break_trap(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_query_rank_digest", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_query_rank_digest(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_query_rank_digest", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_query_rank_digest(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_rank_digest_result", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_rank_digest_result(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_rank_digest_result", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_rank_digest_result(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_order_start", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_order_start(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_order_start", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_order_start(IntPtr obj);
        /// <summary>
        /// order_id is also the name of a constant in this class (69). There is no clash, because
        /// the imports carry the _has_ and get_ prefixes while the constant keeps the bare name.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_order_id", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_order_id(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_order_id", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_order_id(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_soul_levelup_result", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_soul_levelup_result(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_soul_levelup_result", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_soul_levelup_result(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_order_verify", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_order_verify(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_order_verify", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_order_verify(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_order_verify_result", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_order_verify_result(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_order_verify_result", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_order_verify_result(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_heavenly_luck_start", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_heavenly_luck_start(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_heavenly_luck_start", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_heavenly_luck_start(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_heavenly_luck_close", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_heavenly_luck_close(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_heavenly_luck_close", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_heavenly_luck_close(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_month_sign_request", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_month_sign_request(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_month_sign_request", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_month_sign_request(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_month_sign_days", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_month_sign_days(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_month_sign_days", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_month_sign_days(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_resist_enemy_open", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_resist_enemy_open(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_resist_enemy_open", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_resist_enemy_open(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_resist_enemy_close", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_resist_enemy_close(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_resist_enemy_close", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_resist_enemy_close(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_holiday_activity_push", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_holiday_activity_push(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_holiday_activity_push", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_holiday_activity_push(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_holiday_activity_close", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_holiday_activity_close(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_holiday_activity_close", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_holiday_activity_close(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_day_first_login", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_day_first_login(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_day_first_login", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_day_first_login(IntPtr obj);
        /// <summary>
        /// Export names follow the fixed pattern Proto_Misc_ plus has_ or get_ plus the field name,
        /// which makes this one long. A new field needs both strings written in that pattern and a
        /// constant of the same name to keep the pairing.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_request_holiday_activity_content", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_request_holiday_activity_content(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_request_holiday_activity_content", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_request_holiday_activity_content(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_response_holiday_activity_content", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_response_holiday_activity_content(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_response_holiday_activity_content", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_response_holiday_activity_content(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_achieveinfo", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_achieveinfo(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_achieveinfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_achieveinfo(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_achieve_data_request", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_achieve_data_request(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_achieve_data_request", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_achieve_data_request(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_achieve_data_result", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_achieve_data_result(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_achieve_data_result", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_achieve_data_result(IntPtr obj);
        /// <summary>
        /// SetLastError is left at its default of false on every import. Marshal.GetLastWin32Error
        /// after one of these calls therefore does not report anything set by the export.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_achieve_complete", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_achieve_complete(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_achieve_complete", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_achieve_complete(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_country_melee_push", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_country_melee_push(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_country_melee_push", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_country_melee_push(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_soul_practice_result", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_soul_practice_result(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Misc_get_soul_practice_result", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_soul_practice_result(IntPtr obj);
        /// <summary>
        /// The last _has_ import, for the highest constant, soul_evolution_result = 90.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_has_soul_evolution_result", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_soul_evolution_result(IntPtr obj);

        /// <summary>
        /// Closes the 78 get_ imports, one for each constant from ping = 2 to soul_evolution_result
        /// = 90.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Misc_get_soul_evolution_result", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_soul_evolution_result(IntPtr obj);
	}; // class Misc
}; // class Proto
