/*
 * Exposes a native message type from the libproto library to C# as static entry points that work
 * on an opaque IntPtr handle rather than on managed fields. A handle returned by Create is passed
 * as obj to Clear, CopyFrom, Parse, Serialize and every field reader, and finally to Free. The C#
 * side keeps no state of its own. Every value lives behind the handle, so each call goes straight
 * across the native boundary and the handle has to stay valid for all of them. Fields are read in
 * pairs: a has_ check for presence, then a getter for the value.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class PlayerBase
	{
		/// <summary>
		/// Every import in this class names the same library and uses Cdecl, so the native exports
		/// must be built with the C calling convention; a mismatch corrupts the stack on platforms
		/// where conventions differ, such as 32-bit Windows. The IntPtr returned here is the handle
		/// every other method takes as obj. C# cannot check it, so a zero or stale handle is only
		/// caught, if at all, inside the native code.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "create_Proto_PlayerBase", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
		/// <summary>
		/// Takes the handle from Create. Nothing on the C# side records that a handle was passed
		/// here, so a later call with the same IntPtr still goes to the native code unchecked.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "free_Proto_PlayerBase", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		/// <summary>
		/// Works in place on the handle and returns nothing, so it reports no error. The handle
		/// value stays the same afterwards and is still the one to pass to Free.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "clear_Proto_PlayerBase", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		/// <summary>
		/// Argument order matters: obj is the destination and from is the source, both handles from
		/// Create. Swapping them copies in the opposite direction with no error, because both are
		/// plain IntPtr values of the same type.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "copyfrom_Proto_PlayerBase", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		/// <summary>
		/// buf is a raw unmanaged address, not a managed array. The caller has to supply memory
		/// that cannot move during the call, for example a byte array pinned with fixed or
		/// GCHandle, or a block from Marshal.AllocHGlobal. size is the number of bytes at buf the
		/// native side may read. The int result is passed back unchanged, and its meaning is set by
		/// the native export.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
		/// <summary>
		/// Same buffer rules as Parse, but here the native side writes into buf. size must
		/// therefore be the real capacity of the memory at buf, because a larger value would let
		/// the native code write past the block. The int result is passed through as returned.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

		/// <summary>
		/// Each presence check is imported privately as a raw int and wrapped by a public bool
		/// method instead of declaring a bool return. That keeps the mapping explicit rather than
		/// leaning on the default bool marshaling, which reads a 4-byte value and treats any
		/// nonzero value as true.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_occupation", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_occupation(System.IntPtr obj);
		/// <summary>
		/// Only an exact 1 counts as present. A native result of 1 gives true, while 0, 2 or -1 all
		/// give false. Every has_ wrapper below follows the same rule.
		/// </summary>
		public static bool has_occupation(System.IntPtr obj) { return _has_occupation(obj) == 1; }

		/// <summary>
		/// Returns the stored int with no presence flag of its own, so has_occupation is the only
		/// way shown here to tell whether the field was set. This getter does not call it.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_occupation", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_occupation(System.IntPtr obj);

		/// <summary>
		/// Each remaining field repeats this pattern: a private import of the has_ export, a public
		/// bool wrapper with the == 1 test, and a getter whose C# return type must match the native
		/// one in width and kind.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_level", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_level(System.IntPtr obj);
		public static bool has_level(System.IntPtr obj) { return _has_level(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_level", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_level(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_exp", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_exp(System.IntPtr obj);
		public static bool has_exp(System.IntPtr obj) { return _has_exp(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_exp", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_exp(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_money", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_money(System.IntPtr obj);
		public static bool has_money(System.IntPtr obj) { return _has_money(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_money", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_money(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_camp", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_camp(System.IntPtr obj);
		public static bool has_camp(System.IntPtr obj) { return _has_camp(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_camp", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_camp(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_hp", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_hp(System.IntPtr obj);
		public static bool has_hp(System.IntPtr obj) { return _has_hp(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_hp", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_hp(System.IntPtr obj);

		/// <summary>
		/// The presence check uses the same int-to-bool pattern; only the getter below differs in
		/// width from the int fields above.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_cur_map_sn", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_cur_map_sn(System.IntPtr obj);
		public static bool has_cur_map_sn(System.IntPtr obj) { return _has_cur_map_sn(obj) == 1; }

		/// <summary>
		/// Declared as long, a 64-bit value in C#, so the native export has to return a 64-bit
		/// integer. Declaring it as int would cut off the upper 32 bits of the returned value.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_cur_map_sn", CallingConvention = CallingConvention.Cdecl)]
		public static extern long get_cur_map_sn(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_x", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_x(System.IntPtr obj);
		public static bool has_x(System.IntPtr obj) { return _has_x(obj) == 1; }

		/// <summary>
		/// The float return maps to a 4-byte single-precision value. The native export must return
		/// float, not double, for the value to come through intact.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_x", CallingConvention = CallingConvention.Cdecl)]
		public static extern float get_x(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_y", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_y(System.IntPtr obj);
		public static bool has_y(System.IntPtr obj) { return _has_y(obj) == 1; }

		/// <summary>
		/// Same float return as get_x. x and y are separate calls, so reading both costs two native
		/// transitions, and each has its own has_ check.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_y", CallingConvention = CallingConvention.Cdecl)]
		public static extern float get_y(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_movedata", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_movedata(System.IntPtr obj);
		public static bool has_movedata(System.IntPtr obj) { return _has_movedata(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_movedata", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_movedata(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_bind_map_sn", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_bind_map_sn(System.IntPtr obj);
		public static bool has_bind_map_sn(System.IntPtr obj) { return _has_bind_map_sn(obj) == 1; }

		/// <summary>
		/// Another 64-bit field, read the same way as get_cur_map_sn.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_bind_map_sn", CallingConvention = CallingConvention.Cdecl)]
		public static extern long get_bind_map_sn(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_bindx", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_bindx(System.IntPtr obj);
		public static bool has_bindx(System.IntPtr obj) { return _has_bindx(obj) == 1; }

		/// <summary>
		/// bindx and bindy come back as float like x and y. Each is checked for presence by its own
		/// has_ call rather than as a pair.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_bindx", CallingConvention = CallingConvention.Cdecl)]
		public static extern float get_bindx(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_bindy", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_bindy(System.IntPtr obj);
		public static bool has_bindy(System.IntPtr obj) { return _has_bindy(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_bindy", CallingConvention = CallingConvention.Cdecl)]
		public static extern float get_bindy(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_skillpoint", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_skillpoint(System.IntPtr obj);
		public static bool has_skillpoint(System.IntPtr obj) { return _has_skillpoint(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_skillpoint", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_skillpoint(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_bag_size", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_bag_size(System.IntPtr obj);
		public static bool has_bag_size(System.IntPtr obj) { return _has_bag_size(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_bag_size", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_bag_size(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_storehouse_size", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_storehouse_size(System.IntPtr obj);
		public static bool has_storehouse_size(System.IntPtr obj) { return _has_storehouse_size(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_storehouse_size", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_storehouse_size(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_storehouse_money", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_storehouse_money(System.IntPtr obj);
		public static bool has_storehouse_money(System.IntPtr obj) { return _has_storehouse_money(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_storehouse_money", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_storehouse_money(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_last_login_ip", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_last_login_ip(System.IntPtr obj);
		public static bool has_last_login_ip(System.IntPtr obj) { return _has_last_login_ip(obj) == 1; }

		/// <summary>
		/// Declared as uint, so the full unsigned 32-bit range comes through: a native value of
		/// 3000000000 arrives as 3000000000, whereas an int return would read the same bits as
		/// -1294967296.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_last_login_ip", CallingConvention = CallingConvention.Cdecl)]
		public static extern uint get_last_login_ip(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_last_login_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_last_login_time(System.IntPtr obj);
		public static bool has_last_login_time(System.IntPtr obj) { return _has_last_login_time(obj) == 1; }

		/// <summary>
		/// Also uint. Converting it to int in C# code would turn values at or above 2147483648
		/// negative, so keep it unsigned or widen it to long.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_last_login_time", CallingConvention = CallingConvention.Cdecl)]
		public static extern uint get_last_login_time(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_last_logout_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_last_logout_time(System.IntPtr obj);
		public static bool has_last_logout_time(System.IntPtr obj) { return _has_last_logout_time(obj) == 1; }

		/// <summary>
		/// Same unsigned read as get_last_login_time.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_last_logout_time", CallingConvention = CallingConvention.Cdecl)]
		public static extern uint get_last_logout_time(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_fight_value", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_fight_value(System.IntPtr obj);
		public static bool has_fight_value(System.IntPtr obj) { return _has_fight_value(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_fight_value", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_fight_value(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_title", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_title(System.IntPtr obj);
		public static bool has_title(System.IntPtr obj) { return _has_title(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_title", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_title(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_honour", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_honour(System.IntPtr obj);
		public static bool has_honour(System.IntPtr obj) { return _has_honour(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_honour", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_honour(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_vip_level", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_vip_level(System.IntPtr obj);
		public static bool has_vip_level(System.IntPtr obj) { return _has_vip_level(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_vip_level", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_vip_level(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_vip_value", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_vip_value(System.IntPtr obj);
		public static bool has_vip_value(System.IntPtr obj) { return _has_vip_value(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_vip_value", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_vip_value(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_reputation", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_reputation(System.IntPtr obj);
		public static bool has_reputation(System.IntPtr obj) { return _has_reputation(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_reputation", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_reputation(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_official_position", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_official_position(System.IntPtr obj);
		public static bool has_official_position(System.IntPtr obj) { return _has_official_position(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_official_position", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_official_position(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_military_orders", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_military_orders(System.IntPtr obj);
		public static bool has_military_orders(System.IntPtr obj) { return _has_military_orders(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_military_orders", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_military_orders(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_last_military_orders_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_last_military_orders_time(System.IntPtr obj);
		public static bool has_last_military_orders_time(System.IntPtr obj) { return _has_last_military_orders_time(obj) == 1; }

		/// <summary>
		/// uint like the login values, so anything above int.MaxValue comes through without a sign
		/// change.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_last_military_orders_time", CallingConvention = CallingConvention.Cdecl)]
		public static extern uint get_last_military_orders_time(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_military_orders_buy_count", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_military_orders_buy_count(System.IntPtr obj);
		public static bool has_military_orders_buy_count(System.IntPtr obj) { return _has_military_orders_buy_count(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_military_orders_buy_count", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_military_orders_buy_count(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_skillpoint_append", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_skillpoint_append(System.IntPtr obj);
		public static bool has_skillpoint_append(System.IntPtr obj) { return _has_skillpoint_append(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_skillpoint_append", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_skillpoint_append(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_emperor_level", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_emperor_level(System.IntPtr obj);
		public static bool has_emperor_level(System.IntPtr obj) { return _has_emperor_level(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_emperor_level", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_emperor_level(System.IntPtr obj);

		/// <summary>
		/// The trailing underscore is part of the exported name, so the EntryPoint string has to
		/// keep it exactly. A name that matches no export raises EntryPointNotFoundException on the
		/// first call, not when the class loads.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_emperor_times_", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_emperor_times_(System.IntPtr obj);
		public static bool has_emperor_times_(System.IntPtr obj) { return _has_emperor_times_(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_emperor_times_", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_emperor_times_(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_emperor_quest", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_emperor_quest(System.IntPtr obj);
		public static bool has_emperor_quest(System.IntPtr obj) { return _has_emperor_quest(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_emperor_quest", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_emperor_quest(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_emperor_refresh_times", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_emperor_refresh_times(System.IntPtr obj);
		public static bool has_emperor_refresh_times(System.IntPtr obj) { return _has_emperor_refresh_times(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_emperor_refresh_times", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_emperor_refresh_times(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_group_name", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_group_name(System.IntPtr obj);
		public static bool has_group_name(System.IntPtr obj) { return _has_group_name(obj) == 1; }

		/// <summary>
		/// Unlike the numeric getters, this one is private and returns an address plus a length.
		/// len is passed by reference, so the native code receives a pointer to the caller's int
		/// and can write the byte count there. C# requires len to be assigned before the call
		/// because it is passed with ref rather than out. The returned IntPtr is not a managed
		/// string: its bytes have to be copied out, for example with Marshal.Copy, using the length
		/// written into len.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_group_name", CallingConvention = CallingConvention.Cdecl)]
		private static extern System.IntPtr _get_group_name(System.IntPtr obj, ref int len);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_accumulate_pay", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_accumulate_pay(System.IntPtr obj);
		public static bool has_accumulate_pay(System.IntPtr obj) { return _has_accumulate_pay(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_accumulate_pay", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_accumulate_pay(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_accumulate_cost", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_accumulate_cost(System.IntPtr obj);
		public static bool has_accumulate_cost(System.IntPtr obj) { return _has_accumulate_cost(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_accumulate_cost", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_accumulate_cost(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_tl_accumulate_pay", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_tl_accumulate_pay(System.IntPtr obj);
		public static bool has_tl_accumulate_pay(System.IntPtr obj) { return _has_tl_accumulate_pay(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_tl_accumulate_pay", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_tl_accumulate_pay(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_monthcardtime", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_monthcardtime(System.IntPtr obj);
		public static bool has_monthcardtime(System.IntPtr obj) { return _has_monthcardtime(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_monthcardtime", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_monthcardtime(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_level_fund_type", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_level_fund_type(System.IntPtr obj);
		public static bool has_level_fund_type(System.IntPtr obj) { return _has_level_fund_type(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_level_fund_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_level_fund_type(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_military_orders_restore_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_military_orders_restore_time(System.IntPtr obj);
		public static bool has_military_orders_restore_time(System.IntPtr obj) { return _has_military_orders_restore_time(obj) == 1; }

		/// <summary>
		/// Another uint read, with the same range as get_last_military_orders_time.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_military_orders_restore_time", CallingConvention = CallingConvention.Cdecl)]
		public static extern uint get_military_orders_restore_time(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_wing_equiped", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_wing_equiped(System.IntPtr obj);
		public static bool has_wing_equiped(System.IntPtr obj) { return _has_wing_equiped(obj) == 1; }

		/// <summary>
		/// Private like the presence imports, so code outside this class cannot call it directly.
		/// It returns the raw int exactly as the native side gives it, with no == 1 conversion.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_wing_equiped", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _get_wing_equiped(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_wing_apprid", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_wing_apprid(System.IntPtr obj);
		public static bool has_wing_apprid(System.IntPtr obj) { return _has_wing_apprid(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_wing_apprid", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_wing_apprid(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_godweapon_apprid", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_godweapon_apprid(System.IntPtr obj);
		public static bool has_godweapon_apprid(System.IntPtr obj) { return _has_godweapon_apprid(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_godweapon_apprid", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_godweapon_apprid(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_tl_accumulate_pay_n1", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_tl_accumulate_pay_n1(System.IntPtr obj);
		public static bool has_tl_accumulate_pay_n1(System.IntPtr obj) { return _has_tl_accumulate_pay_n1(obj) == 1; }

		/// <summary>
		/// The n1 suffix is part of the exported symbol. This reads a separate field from
		/// get_tl_accumulate_pay, with its own presence check.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_tl_accumulate_pay_n1", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_tl_accumulate_pay_n1(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_tl_accumulate_cost", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_tl_accumulate_cost(System.IntPtr obj);
		public static bool has_tl_accumulate_cost(System.IntPtr obj) { return _has_tl_accumulate_cost(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_tl_accumulate_cost", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_tl_accumulate_cost(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_wealth", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_wealth(System.IntPtr obj);
		public static bool has_wealth(System.IntPtr obj) { return _has_wealth(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_wealth", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_wealth(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_tl_accumulate_payback", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_tl_accumulate_payback(System.IntPtr obj);
		public static bool has_tl_accumulate_payback(System.IntPtr obj) { return _has_tl_accumulate_payback(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_tl_accumulate_payback", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_tl_accumulate_payback(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_change_name_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_change_name_time(System.IntPtr obj);
		public static bool has_change_name_time(System.IntPtr obj) { return _has_change_name_time(obj) == 1; }

		/// <summary>
		/// uint like the other unsigned reads, so values past int.MaxValue keep their magnitude.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_change_name_time", CallingConvention = CallingConvention.Cdecl)]
		public static extern uint get_change_name_time(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_toy_apprid", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_toy_apprid(System.IntPtr obj);
		public static bool has_toy_apprid(System.IntPtr obj) { return _has_toy_apprid(obj) == 1; }

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_toy_apprid", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_toy_apprid(System.IntPtr obj);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_toy_name", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_toy_name(System.IntPtr obj);
		public static bool has_toy_name(System.IntPtr obj) { return _has_toy_name(obj) == 1; }

		/// <summary>
		/// Same shape as _get_group_name: the result is an address and the length is written back
		/// through len, with the bytes still in native memory until they are copied.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_toy_name", CallingConvention = CallingConvention.Cdecl)]
		private static extern System.IntPtr _get_toy_name(System.IntPtr obj, ref int len);

		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_has_soul_equip_effect", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_soul_equip_effect(System.IntPtr obj);
		public static bool has_soul_equip_effect(System.IntPtr obj) { return _has_soul_equip_effect(obj) == 1; }

		/// <summary>
		/// Like the other int getters, it carries no presence information of its own;
		/// has_soul_equip_effect answers that.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerBase_get_soul_equip_effect", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_soul_equip_effect(System.IntPtr obj);
	}
}
