/*
 * Declares the managed side of a native message type: integer constants plus static P/Invoke entry
 * points into the libproto library, each bound by an explicit EntryPoint string and the Cdecl
 * convention. Every extern function except Create takes an IntPtr handle as its first argument, so
 * the message lives in native memory and managed code only passes the pointer around. A handle
 * comes from Create and is handed to Free. Between those calls it can be filled by Parse, written
 * out by Serialize, and read through subid and the named getters. Each constant shares its name,
 * and its order, with a has_/get_ pair below.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class C2SActivity
	{
		/// <summary>
		/// These are compile-time constants, so the C# compiler copies each value into every
		/// referencing assembly at its use sites. Changing a number here has no effect on code
		/// built against an older copy until that code is recompiled. Numbering starts at 2 with
		/// king_defence, and each name here matches one has_/get_ accessor pair further down.
		/// </summary>
		public const int king_defence = 2;
		/// <summary>
		/// These are plain int constants rather than an enum, so they carry no type checking. Any
		/// int, including one not listed here, compiles wherever one of them could be used, such as
		/// the val argument of set_subid.
		/// </summary>
		public const int online_arena_start_match = 3;
		public const int online_arena_cancel_match = 4;
		public const int online_arena_update = 5;
		public const int online_arena_match_result = 6;
		public const int offline_arena = 7;
		public const int mazefindgem = 8;
		public const int world_boss = 9;
		public const int online_hook = 10;
		public const int riding_alone = 11;
		public const int question = 12;
		public const int bloody_battle = 13;
		public const int boat_arrow = 14;
		public const int palace_treasure = 15;
		public const int warlords = 16;
		public const int group_pray = 17;
		public const int group_fete = 18;
		public const int soul_temple = 19;
		/// <summary>
		/// Being public and nested, each constant is reached from outside as
		/// Proto.C2SActivity.open_server_gift and so on; the nesting path is part of the name
		/// callers write.
		/// </summary>
		public const int open_server_gift = 20;
		public const int limit_time_levelup = 21;
		public const int limit_time_fightval = 22;
		public const int limit_time_gift = 23;
		public const int money_tree = 24;
		public const int provender = 25;
		public const int group_tree = 26;
		public const int group_dungeon = 27;
		public const int group_territory = 28;
		public const int limit_time_levelrank = 29;
		public const int lucklybag = 30;
		public const int cost_amount = 31;
		public const int pay_amount = 32;
		public const int first_pay = 33;
		/// <summary>
		/// The values jump from 33 on the line above to 35 here. An array or loop that assumes one
		/// named constant per integer from 2 upward would hit a value with no name, so look values
		/// up by name rather than by position.
		/// </summary>
		public const int online_gift = 35;
		public const int tl_pay_amount = 36;
		public const int tl_vip_lvup = 37;
		public const int mars_tower = 38;
		public const int new_levelup = 39;
		public const int fitht_val = 40;
		public const int horse_feedback = 41;
		public const int soul_level_up = 42;
		public const int equipment_val = 43;
		public const int login_gift = 44;
		public const int monthcard_gift = 45;
		public const int level_fund = 46;
		public const int imperial_contest = 47;
		public const int single_pay = 48;
		public const int sword_pool = 49;
		public const int sky_book = 50;
		public const int star_point = 51;
		public const int wing_feed_back = 52;
		public const int time_limit_item_exchange = 53;
		public const int costamount_cash = 54;
		public const int tl_pay_amount_n1 = 55;
		public const int cross_1v1 = 56;
		public const int cross_3v3 = 57;
		public const int cross_enter = 58;
		public const int monthcard_presented = 59;
		public const int lucky_wheel = 60;
		public const int elite_dungeon = 61;
		public const int tl_pay_backamount = 62;
		public const int luck_redenvelope = 63;
		public const int tl_payback_integral = 64;
		public const int room_escape = 65;
		public const int bless_temple = 66;
		public const int free_treasure = 67;
		/// <summary>
		/// At 68, tl_purchase is the highest value declared, and its accessor pair is the last pair
		/// of extern functions in the class.
		/// </summary>
		public const int tl_purchase = 68;

		/// <summary>
		/// Create takes no argument and returns the handle that every other function here expects
		/// as obj. DllImport resolves libproto lazily, on the first call into any of these
		/// functions, probing platform names such as libproto.so, libproto.dylib or libproto.dll.
		/// If the library or the named export cannot be found, that call throws
		/// DllNotFoundException or EntryPointNotFoundException, not startup. Because EntryPoint is
		/// explicit, the C# method name may differ from the native symbol; only the string must
		/// match libproto's export.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		/// <summary>
		/// An IntPtr carries no finalizer, so dropping it does nothing to the native object; only
		/// an explicit call reaches the native side. Free takes the handle by value, so the
		/// caller's own IntPtr variable keeps its old value after the call.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		/// <summary>
		/// Clear returns void, so whatever it changes can only be observed through later has_, get_
		/// or Serialize calls on the same handle.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		/// <summary>
		/// Both arguments are IntPtr, so the compiler cannot tell the target obj from the source
		/// from. Swapped arguments compile and run with the roles reversed, and a handle belonging
		/// to another message type is accepted just as readily.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		/// <summary>
		/// buf is a raw pointer, so the bytes must sit in unmanaged or pinned memory for the whole
		/// call. A byte[] has to be fixed, pinned with GCHandle, or copied into
		/// Marshal.AllocHGlobal memory first, because otherwise the garbage collector may move it.
		/// size is an int, which caps one call at int.MaxValue bytes. The int result is passed back
		/// unchanged and is the only signal of how parsing went.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		/// <summary>
		/// The buffer rules of Parse apply here too: buf must stay pinned or unmanaged while native
		/// code writes into it. size should describe the space actually available at buf, because
		/// the managed side passes it through without checking it against any array length. The int
		/// result is returned exactly as the native side produced it.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		/// <summary>
		/// Returns the native 32-bit value as-is. Declaring it int rather than bool keeps it clear
		/// of the marshaler's default bool conversion, which treats a 4-byte native value as a
		/// Win32 BOOL. Being private, it can be called only from code inside Proto.C2SActivity.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_subid", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_subid(IntPtr obj);

		/// <summary>
		/// subid is the only field in this class with a setter. It takes any int, and nothing in
		/// the managed code restricts val to the constants declared above.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_set_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_subid(IntPtr obj, int val);

		/// <summary>
		/// Returns a plain int with no managed default applied, so the value on a freshly created
		/// or cleared handle is whatever libproto reports.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_subid(IntPtr obj);

		/// <summary>
		/// Every named field repeats this shape: a private has_ that returns a raw int, and a
		/// public get_ that returns a pointer. Presence and content are separate native calls, so
		/// checking one and then reading the other crosses the managed–native boundary twice.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_king_defence", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_king_defence(IntPtr obj);

		/// <summary>
		/// The result is an untyped native pointer: nothing at compile time ties it to any
		/// particular message type, so it can be passed to unrelated functions without a compiler
		/// error. No named field here has a set_ counterpart, so this getter is the only managed
		/// route to its contents.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_king_defence", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_king_defence(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_online_arena_start_match", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_online_arena_start_match(IntPtr obj);

		/// <summary>
		/// The managed get_ does not consult the matching _has_ call; the two are independent.
		/// Whether this returns IntPtr.Zero or an object when the field is absent is therefore
		/// decided entirely by libproto.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_online_arena_start_match", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_online_arena_start_match(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_online_arena_cancel_match", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_online_arena_cancel_match(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_online_arena_cancel_match", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_online_arena_cancel_match(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_online_arena_update", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_online_arena_update(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_online_arena_update", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_online_arena_update(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_online_arena_match_result", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_online_arena_match_result(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_online_arena_match_result", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_online_arena_match_result(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_offline_arena", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_offline_arena(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_offline_arena", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_offline_arena(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_mazefindgem", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_mazefindgem(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_mazefindgem", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_mazefindgem(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_world_boss", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_world_boss(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_world_boss", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_world_boss(IntPtr obj);

		/// <summary>
		/// Cdecl means the caller removes the arguments from the stack. On 32-bit x86, a declared
		/// convention that differs from how libproto was built unbalances the stack. On x64 and
		/// ARM64 there is a single native convention, and the setting makes no practical
		/// difference.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_online_hook", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_online_hook(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_online_hook", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_online_hook(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_riding_alone", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_riding_alone(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_riding_alone", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_riding_alone(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_question", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_question(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_question", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_question(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_bloody_battle", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_bloody_battle(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_bloody_battle", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_bloody_battle(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_boat_arrow", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_boat_arrow(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_boat_arrow", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_boat_arrow(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_palace_treasure", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_palace_treasure(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_palace_treasure", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_palace_treasure(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_warlords", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_warlords(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_warlords", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_warlords(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_group_pray", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_group_pray(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_group_pray", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_group_pray(IntPtr obj);

		/// <summary>
		/// IntPtr arguments and int returns are blittable, so the marshaler neither converts nor
		/// copies anything for these calls. Only the raw values cross the boundary.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_group_fete", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_group_fete(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_group_fete", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_group_fete(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_soul_temple", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_soul_temple(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_soul_temple", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_soul_temple(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_open_server_gift", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_open_server_gift(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_open_server_gift", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_open_server_gift(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_limit_time_levelup", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_limit_time_levelup(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_limit_time_levelup", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_limit_time_levelup(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_limit_time_fightval", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_limit_time_fightval(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_limit_time_fightval", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_limit_time_fightval(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_limit_time_gift", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_limit_time_gift(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_limit_time_gift", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_limit_time_gift(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_money_tree", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_money_tree(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_money_tree", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_money_tree(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_provender", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_provender(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_provender", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_provender(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_group_tree", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_group_tree(IntPtr obj);

		/// <summary>
		/// The managed declaration keeps no reference to obj after the call returns, so the
		/// handle's lifetime rests entirely with whoever called Create.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_group_tree", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_group_tree(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_group_dungeon", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_group_dungeon(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_group_dungeon", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_group_dungeon(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_group_territory", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_group_territory(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_group_territory", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_group_territory(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_limit_time_levelrank", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_limit_time_levelrank(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_limit_time_levelrank", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_limit_time_levelrank(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_lucklybag", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_lucklybag(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_lucklybag", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_lucklybag(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_cost_amount", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_cost_amount(IntPtr obj);

		/// <summary>
		/// The managed side records no link between obj and the pointer returned here. It therefore
		/// cannot tell whether that pointer is still usable after obj has been passed to Free or
		/// Clear.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_cost_amount", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_cost_amount(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_pay_amount", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_pay_amount(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_pay_amount", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_pay_amount(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_first_pay", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_first_pay(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_first_pay", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_first_pay(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_online_gift", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_online_gift(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_online_gift", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_online_gift(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_tl_pay_amount", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_tl_pay_amount(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_tl_pay_amount", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_tl_pay_amount(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_tl_vip_lvup", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_tl_vip_lvup(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_tl_vip_lvup", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_tl_vip_lvup(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_mars_tower", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_mars_tower(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_mars_tower", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_mars_tower(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_new_levelup", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_new_levelup(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_new_levelup", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_new_levelup(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_fitht_val", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_fitht_val(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_fitht_val", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_fitht_val(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_horse_feedback", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_horse_feedback(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_horse_feedback", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_horse_feedback(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_soul_level_up", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_soul_level_up(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_soul_level_up", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_soul_level_up(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_equipment_val", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_equipment_val(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_equipment_val", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_equipment_val(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_login_gift", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_login_gift(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_login_gift", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_login_gift(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_monthcard_gift", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_monthcard_gift(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_monthcard_gift", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_monthcard_gift(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_level_fund", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_level_fund(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_level_fund", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_level_fund(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_imperial_contest", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_imperial_contest(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_imperial_contest", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_imperial_contest(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_single_pay", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_single_pay(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_single_pay", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_single_pay(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_sword_pool", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_sword_pool(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_sword_pool", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_sword_pool(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_sky_book", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_sky_book(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_sky_book", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_sky_book(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_star_point", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_star_point(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_star_point", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_star_point(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_wing_feed_back", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_wing_feed_back(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_wing_feed_back", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_wing_feed_back(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_time_limit_item_exchange", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_time_limit_item_exchange(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_time_limit_item_exchange", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_time_limit_item_exchange(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_costamount_cash", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_costamount_cash(IntPtr obj);

		/// <summary>
		/// costamount_cash has its own entry points, separate from those of cost_amount, so the two
		/// are reached through different native functions despite their similar names.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_costamount_cash", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_costamount_cash(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_tl_pay_amount_n1", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_tl_pay_amount_n1(IntPtr obj);

		/// <summary>
		/// tl_pay_amount_n1 is bound to its own exports, distinct from tl_pay_amount, and has a
		/// separate constant value (55 against 36).
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_tl_pay_amount_n1", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_tl_pay_amount_n1(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_cross_1v1", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_cross_1v1(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_cross_1v1", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_cross_1v1(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_cross_3v3", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_cross_3v3(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_cross_3v3", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_cross_3v3(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_cross_enter", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_cross_enter(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_cross_enter", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_cross_enter(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_monthcard_presented", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_monthcard_presented(IntPtr obj);

		/// <summary>
		/// monthcard_presented and monthcard_gift use separate native symbols and separate
		/// constants (59 and 45), so code handling one does not reach the other.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_monthcard_presented", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_monthcard_presented(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_lucky_wheel", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_lucky_wheel(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_lucky_wheel", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_lucky_wheel(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_elite_dungeon", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_elite_dungeon(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_elite_dungeon", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_elite_dungeon(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_tl_pay_backamount", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_tl_pay_backamount(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_tl_pay_backamount", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_tl_pay_backamount(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_luck_redenvelope", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_luck_redenvelope(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_luck_redenvelope", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_luck_redenvelope(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_tl_payback_integral", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_tl_payback_integral(IntPtr obj);

		/// <summary>
		/// tl_payback_integral is a distinct field from tl_pay_backamount, with its own exports and
		/// its own constant (64 against 62), even though the names share most of their letters.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_tl_payback_integral", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_tl_payback_integral(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_room_escape", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_room_escape(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_room_escape", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_room_escape(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_bless_temple", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_bless_temple(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_bless_temple", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_bless_temple(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_free_treasure", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_free_treasure(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_free_treasure", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_free_treasure(IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_has_tl_purchase", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_tl_purchase(IntPtr obj);

		/// <summary>
		/// Like every declaration here, this one is static and stores nothing on the managed side.
		/// All state read or written through these functions lives behind the obj pointer.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_get_tl_purchase", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_tl_purchase(IntPtr obj);
	}
}
