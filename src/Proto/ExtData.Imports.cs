/*
 * Declares the managed entry points into the native libproto library for one message type, nested
 * here as Proto.ExtData. The message object lives in native memory, and C# holds it only as an
 * IntPtr handle passed as the first argument to every call. Entry point names cover creating,
 * freeing, clearing, copying, parsing from and serializing to a byte buffer, and reading single
 * fields, repeated fields and nested messages. Each member is a static extern method with no
 * managed body, so nothing in this class checks arguments, tracks lifetimes or adds locking around
 * the native calls. The has functions and three of the get functions are private, so only other
 * parts of the partial ExtData class can call them; every other member is public.
 */
using System.Runtime.InteropServices;

public partial class Proto
{
   public partial class ExtData
   {
		/// <summary>
		/// The library is loaded, and each entry point looked up, on the first call to a method
		/// rather than when the class loads. A missing libproto raises DllNotFoundException at that
		/// point, and a missing export name raises EntryPointNotFoundException. Cdecl means the
		/// caller clears the stack after the call, so it must match how the native functions were
		/// built. Create takes no arguments and returns a bare IntPtr that the garbage collector
		/// does not track, so no managed code releases the native object automatically.
		/// </summary>
		[DllImport("libproto",EntryPoint="create_Proto_ExtData", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
		/// <summary>
		/// The IntPtr is passed by value, so after this call the caller's variable and any copies
		/// still hold the same address. Managed code cannot tell that such a copy no longer refers
		/// to a live object, so every copy has to be dropped by the caller. Free returns void, so
		/// no failure status comes back.
		/// </summary>
		[DllImport("libproto",EntryPoint="free_Proto_ExtData", CallingConvention= CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		/// <summary>
		/// Returns nothing and leaves the handle value unchanged, so the same IntPtr stays usable
		/// in later calls such as Parse or the getters.
		/// </summary>
		[DllImport("libproto",EntryPoint="clear_Proto_ExtData", CallingConvention= CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		/// <summary>
		/// obj comes first and from second. Both are untyped IntPtr values, so the compiler cannot
		/// catch swapped arguments or a pointer to a different message type.
		/// </summary>
		[DllImport("libproto",EntryPoint="copyfrom_Proto_ExtData", CallingConvention= CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		/// <summary>
		/// buf must be an unmanaged address that stays valid for size bytes for the whole call. A
		/// managed byte[] has to be pinned first, with a fixed statement or GCHandle.Alloc using
		/// GCHandleType.Pinned, or copied into memory from Marshal.AllocHGlobal; otherwise the
		/// garbage collector may move it mid-call. For a 128-byte array pinned at address p, the
		/// call is Parse(obj, p, 128). The int result is returned with no conversion, and its
		/// meaning is not declared here.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_parse_from_buf", CallingConvention= CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj,System.IntPtr buf, int size);
		/// <summary>
		/// Takes the same buffer and size shape as Parse, but the name says the native side writes
		/// into buf. So the caller supplies writable memory of at least size bytes and reads a
		/// managed copy only after the call returns. Because size is a C int, one buffer can be at
		/// most int.MaxValue bytes.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_serialize_to_buf", CallingConvention= CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj,System.IntPtr buf, int size);
		/// <summary>
		/// Each has function is private and returns the raw 32-bit int, not bool, so no bool
		/// marshalling is applied to the result. Only code inside the partial ExtData class can
		/// reach it.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_total_play_time", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_total_play_time(System.IntPtr obj);
		/// <summary>
		/// Scalar getters return their value directly, and the C# return type must match the width
		/// of the native return. If a 64-bit value were declared int here, only part of it would be
		/// read.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_total_play_time", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_total_play_time(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_today_play_time", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_today_play_time(System.IntPtr obj);
		/// <summary>
		/// Calling this get does not require calling the matching has function first. The two are
		/// separate extern calls, and nothing on the C# side links them.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_today_play_time", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_today_play_time(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_last_change_day", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_last_change_day(System.IntPtr obj);
		/// <summary>
		/// Returns a plain int. Whatever unit or encoding the day value uses is not stated in these
		/// declarations.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_last_change_day", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_last_change_day(System.IntPtr obj);
		/// <summary>
		/// Repeated scalar fields come as a pair of functions, one for the count and one for
		/// indexed access. The native export puts size before the field name, as in
		/// Proto_ExtData_size_shortcut, while the C# name puts it after. A search across both sides
		/// needs both spellings.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_size_shortcut", CallingConvention= CallingConvention.Cdecl)]
		public static extern int shortcut_size(System.IntPtr obj);
		/// <summary>
		/// The index is passed straight through as a C int. No bounds check runs on the C# side
		/// before the native call, so any range rule is left to the native code.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_shortcut", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_shortcut(System.IntPtr obj, int index);
		/// <summary>
		/// Follows the same size-then-get pairing as shortcut. No add function is declared for
		/// shortcut or guide_flag, so from C# these two repeated fields can be read but not
		/// appended to.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_size_guide_flag", CallingConvention= CallingConvention.Cdecl)]
		public static extern int guide_flag_size(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_guide_flag", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_guide_flag(System.IntPtr obj, int index);
		/// <summary>
		/// cd is a repeated field whose count comes back as an int but whose elements come back as
		/// IntPtr, unlike shortcut and guide_flag, which return int elements.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_size_cd", CallingConvention= CallingConvention.Cdecl)]
		public static extern int cd_size(System.IntPtr obj);
		/// <summary>
		/// Takes only the parent handle and no element value, and returns an IntPtr. Any contents
		/// therefore have to be set through that returned pointer, not through arguments to this
		/// call.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_add_cd", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr add_cd(System.IntPtr obj);
		/// <summary>
		/// The returned IntPtr has no managed lifetime of its own, and the compiler treats it like
		/// every other IntPtr here. Nothing stops it from being passed to an ExtData function, such
		/// as Free or Parse, by mistake.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_cd", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_cd(System.IntPtr obj, int index);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_disable_chat_time", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_disable_chat_time(System.IntPtr obj);
		/// <summary>
		/// Declared uint, unlike most getters here, so values from 2147483648 to 4294967295 arrive
		/// as positive numbers. If a caller casts the result to int, 3000000000 becomes
		/// -1294967296.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_disable_chat_time", CallingConvention= CallingConvention.Cdecl)]
		public static extern uint get_disable_chat_time(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_story_dungeon_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_story_dungeon_data(System.IntPtr obj);
		/// <summary>
		/// Returns int even though the field name ends in data, so this field is a scalar, unlike
		/// most data fields here, which return IntPtr.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_story_dungeon_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_story_dungeon_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_offline_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_offline_data(System.IntPtr obj);
		/// <summary>
		/// Message-valued fields pair a private has function with a public get that returns IntPtr.
		/// The get is callable on its own, and its result is an address with no size information
		/// attached.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_offline_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_offline_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_riding_alone_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_riding_alone_data(System.IntPtr obj);
		/// <summary>
		/// Same has-and-get pairing as offline_data, with an IntPtr result that the garbage
		/// collector does not track.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_riding_alone_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_riding_alone_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_sign_time", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_sign_time(System.IntPtr obj);
		/// <summary>
		/// C# long is always 64 bits, while C long is 32 bits on Windows. For this declaration to
		/// line up on every platform, the native function must return a fixed 64-bit integer type.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_sign_time", CallingConvention= CallingConvention.Cdecl)]
		public static extern long get_sign_time(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_sign_count", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_sign_count(System.IntPtr obj);
		/// <summary>
		/// Plain int count. Any upper limit or reset rule for the value is not expressed in these
		/// declarations.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_sign_count", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_sign_count(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_active_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_active_data(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter. The returned pointer is valid only as long as the native side
		/// keeps that memory alive, and nothing here tells managed code when that ends.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_active_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_active_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_hp_bottle", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_hp_bottle(System.IntPtr obj);
		/// <summary>
		/// Scalar int getter of the same shape as sign_count.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_hp_bottle", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_hp_bottle(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_online_arena", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_online_arena(System.IntPtr obj);
		/// <summary>
		/// online_arena and offline_arena below are separate fields with separate has and get entry
		/// points, so one being present says nothing about the other.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_online_arena", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_online_arena(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_offline_arena", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_offline_arena(System.IntPtr obj);
		/// <summary>
		/// Same shape as get_online_arena but bound to a different export name. Swapping the two
		/// EntryPoint strings would compile and quietly return the other field.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_offline_arena", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_offline_arena(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_mazefindgem_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_mazefindgem_data(System.IntPtr obj);
		/// <summary>
		/// The EntryPoint string must match the native export exactly, character for character.
		/// Changing mazefindgem here without the native side would only fail, with
		/// EntryPointNotFoundException, at the first call.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_mazefindgem_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_mazefindgem_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_title_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_title_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_title_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_title_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_statistic", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_statistic(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter. Like every IntPtr result here, callers should compare it with
		/// IntPtr.Zero before use, since a zero pointer passed on to native code is not caught by
		/// the runtime.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_statistic", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_statistic(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_vip_gift_cnt", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_vip_gift_cnt(System.IntPtr obj);
		/// <summary>
		/// Scalar int getter, despite the abbreviated name, and not a nested message.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_vip_gift_cnt", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_vip_gift_cnt(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_deploy_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_deploy_data(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter, with a matching private has function just above.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_deploy_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_deploy_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_sky_book", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_sky_book(System.IntPtr obj);
		/// <summary>
		/// sky_book, sky_book_store and sky_book_storehouse further down are three distinct fields.
		/// Their export names differ only by suffix, so a copy-paste error between them would still
		/// compile.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_sky_book", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_sky_book(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_sky_book_store", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_sky_book_store(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_sky_book_store", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_sky_book_store(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_question_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_question_data(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter of the same shape as get_sky_book.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_question_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_question_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_level_gift_bag", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_level_gift_bag(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_level_gift_bag", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_level_gift_bag(System.IntPtr obj);
		/// <summary>
		/// enter_count is the second repeated message field after cd. It has the same size, add and
		/// get trio, with int counts and IntPtr elements.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_size_enter_count", CallingConvention= CallingConvention.Cdecl)]
		public static extern int enter_count_size(System.IntPtr obj);
		/// <summary>
		/// Like add_cd, takes no element value and returns only an IntPtr for the new entry.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_add_enter_count", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr add_enter_count(System.IntPtr obj);
		/// <summary>
		/// The index goes to native code unchecked. An index from an earlier enter_count_size call
		/// can be out of date if add_enter_count or Clear ran in between.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_enter_count", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_enter_count(System.IntPtr obj, int index);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_group_extdata", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_group_extdata(System.IntPtr obj);
		/// <summary>
		/// group_extdata, group_pray, group_fete_data, group_tree_data and group_territory are
		/// separate nested fields, each with its own has and get export.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_group_extdata", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_group_extdata(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_group_pray", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_group_pray(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_group_pray", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_group_pray(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_group_fete_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_group_fete_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_group_fete_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_group_fete_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_soul_temple_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_soul_temple_data(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter. Compare first_soul_temple further down, which returns a scalar
		/// int and not a pointer.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_soul_temple_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_soul_temple_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_open_server_gift", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_open_server_gift(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_open_server_gift", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_open_server_gift(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_limit_time_levelup", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_limit_time_levelup(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter. new_limit_time_levelup further down is a separate field with its
		/// own exports.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_limit_time_levelup", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_limit_time_levelup(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_limit_time_gift", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_limit_time_gift(System.IntPtr obj);
		/// <summary>
		/// Private like the has functions, with a leading underscore, so only code inside the
		/// partial ExtData class can read this value. Its int result carries no declared meaning
		/// here.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_limit_time_gift", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _get_limit_time_gift(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_provender_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_provender_data(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter, paired with the private _has_provender_data.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_provender_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_provender_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_group_tree_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_group_tree_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_group_tree_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_group_tree_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_daily_amount", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_daily_amount(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter. daily_amount, cost_amount_data and pay_amount_data are separate
		/// fields with separate exports.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_daily_amount", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_daily_amount(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_group_territory", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_group_territory(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_group_territory", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_group_territory(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_compensate_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_compensate_data(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter of the usual has-and-get shape.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_compensate_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_compensate_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_cost_amount_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_cost_amount_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_cost_amount_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_cost_amount_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_first_pay_gift", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_first_pay_gift(System.IntPtr obj);
		/// <summary>
		/// Second of the three private getters, alongside _get_limit_time_gift and
		/// _get_month_sign_rewarded. It is reachable only from inside the partial class.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_first_pay_gift", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _get_first_pay_gift(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_pay_amount_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_pay_amount_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_pay_amount_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_pay_amount_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_soul_levelup_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_soul_levelup_data(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter. Like the others, it returns an IntPtr with no managed lifetime of
		/// its own.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_soul_levelup_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_soul_levelup_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_online_gift_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_online_gift_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_online_gift_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_online_gift_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_last_levelup_time", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_last_levelup_time(System.IntPtr obj);
		/// <summary>
		/// Declared uint like get_disable_chat_time, so it covers 0 to 4294967295. Storing it in an
		/// int or long elsewhere changes how values above 2147483647 read.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_last_levelup_time", CallingConvention= CallingConvention.Cdecl)]
		public static extern uint get_last_levelup_time(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_tl_pay_amount_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_tl_pay_amount_data(System.IntPtr obj);
		/// <summary>
		/// tl_pay_amount_data, tl_pay_amount_n1_data and tl_pay_backamount_data are separate fields
		/// whose export names differ only in the middle. Each needs its own exact EntryPoint
		/// string.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_tl_pay_amount_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_tl_pay_amount_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_tl_vip_lvup_falg", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_tl_vip_lvup_falg(System.IntPtr obj);
		/// <summary>
		/// The falg spelling appears in both the C# names and the EntryPoint string. The export
		/// lookup uses the string exactly, so it has to stay as the native library spells it.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_tl_vip_lvup_falg", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_tl_vip_lvup_falg(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_horse", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_horse(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter. horse_train_times, horse_ride_state and free_horse_train_times
		/// below are scalar int fields, while horse and horse_train_data return pointers.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_horse", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_horse(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_farm", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_farm(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_farm", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_farm(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_horse_train_times", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_horse_train_times(System.IntPtr obj);
		/// <summary>
		/// Scalar int getter. The separate free_horse_train_times field further down has its own
		/// has and get pair.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_horse_train_times", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_horse_train_times(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_horse_ride_state", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_horse_ride_state(System.IntPtr obj);
		/// <summary>
		/// Scalar int getter. The values it can take are not listed in these declarations.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_horse_ride_state", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_horse_ride_state(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_mars_tower_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_mars_tower_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_mars_tower_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_mars_tower_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_sky_book_storehouse", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_sky_book_storehouse(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter, distinct from get_sky_book_store, which returns a different
		/// export's pointer.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_sky_book_storehouse", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_sky_book_storehouse(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_free_horse_train_times", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_free_horse_train_times(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_free_horse_train_times", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_free_horse_train_times(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_horse_train_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_horse_train_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_horse_train_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_horse_train_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_fight_val_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_fight_val_data(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter. equipment_val, declared just below, is a separate nested field.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_fight_val_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_fight_val_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_new_limit_time_levelup", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_new_limit_time_levelup(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_new_limit_time_levelup", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_new_limit_time_levelup(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_equipment_val", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_equipment_val(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_equipment_val", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_equipment_val(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_first_soul_temple", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_first_soul_temple(System.IntPtr obj);
		/// <summary>
		/// Scalar int getter, distinct from the nested soul_temple_data field above.
		/// first_bless_temple further down follows the same int pattern.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_first_soul_temple", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_first_soul_temple(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_mysteryshop_personal_limit", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_mysteryshop_personal_limit(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_mysteryshop_personal_limit", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_mysteryshop_personal_limit(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_login_gift", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_login_gift(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_login_gift", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_login_gift(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_month_card", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_month_card(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter, with the usual private has function just above.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_month_card", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_month_card(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_level_fund", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_level_fund(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_level_fund", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_level_fund(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_limited_pay_one", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_limited_pay_one(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_limited_pay_one", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_limited_pay_one(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_wing_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_wing_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_wing_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_wing_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_death_count", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_death_count(System.IntPtr obj);
		/// <summary>
		/// Scalar int getter. Any counting rule behind the value is not part of this declaration.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_death_count", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_death_count(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_god_weapon", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_god_weapon(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_god_weapon", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_god_weapon(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_country_war_award_count", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_country_war_award_count(System.IntPtr obj);
		/// <summary>
		/// Scalar int getter. country_melee_award_count further down is a separate int field with
		/// its own exports.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_country_war_award_count", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_country_war_award_count(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_sword_pool", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_sword_pool(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_sword_pool", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_sword_pool(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_single_pay", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_single_pay(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_single_pay", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_single_pay(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_king_attired", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_king_attired(System.IntPtr obj);
		/// <summary>
		/// Returns int, not IntPtr, so this field is a scalar, unlike the pointer-returning fields
		/// around it.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_king_attired", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_king_attired(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_act_sky_book", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_act_sky_book(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_act_sky_book", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_act_sky_book(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_star_point_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_star_point_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_star_point_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_star_point_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_wing_feed_back_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_wing_feed_back_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_wing_feed_back_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_wing_feed_back_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_act_cost_pay_flag", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_act_cost_pay_flag(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_act_cost_pay_flag", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_act_cost_pay_flag(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_month_sign", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_month_sign(System.IntPtr obj);
		/// <summary>
		/// month_sign is readable from outside through this public getter, while the related
		/// month_sign_rewarded value below is readable only from inside the partial class.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_month_sign", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_month_sign(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_month_sign_rewarded", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_month_sign_rewarded(System.IntPtr obj);
		/// <summary>
		/// Third of the three private getters. Its int result is returned unconverted and is
		/// reachable only from other parts of the partial class.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_month_sign_rewarded", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _get_month_sign_rewarded(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_tl_pay_amount_n1_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_tl_pay_amount_n1_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_tl_pay_amount_n1_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_tl_pay_amount_n1_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_got_vip_level_reward", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_got_vip_level_reward(System.IntPtr obj);
		/// <summary>
		/// Scalar int getter, not a nested message, despite the reward wording in its name.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_got_vip_level_reward", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_got_vip_level_reward(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_task_market_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_task_market_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_task_market_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_task_market_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_achieve_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_achieve_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_achieve_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_achieve_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_cross_1v1_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_cross_1v1_data(System.IntPtr obj);
		/// <summary>
		/// cross_1v1_data and cross_3v3_data are separate nested fields. Their export names differ
		/// only in one digit, so the EntryPoint strings are easy to swap without any compile error.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_cross_1v1_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_cross_1v1_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_cross_3v3_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_cross_3v3_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_cross_3v3_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_cross_3v3_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_player_data_version", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_player_data_version(System.IntPtr obj);
		/// <summary>
		/// Returns the version as a plain int. No comparison or migration logic exists on this side
		/// of the boundary.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_player_data_version", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_player_data_version(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_lucky_wheel_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_lucky_wheel_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_lucky_wheel_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_lucky_wheel_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_is_first_camp_member", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_is_first_camp_member(System.IntPtr obj);
		/// <summary>
		/// Scalar int getter. The has and get pair lets callers tell an unset field apart from
		/// whatever value the get returns in that case.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_is_first_camp_member", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_is_first_camp_member(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_country_melee_award_count", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_country_melee_award_count(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_country_melee_award_count", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_country_melee_award_count(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_week_active_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_week_active_data(System.IntPtr obj);
		/// <summary>
		/// week_active_data, month_active_data and active_data are three separate nested fields
		/// with independent has and get exports.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_week_active_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_week_active_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_month_active_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_month_active_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_month_active_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_month_active_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_elite_dungeon_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_elite_dungeon_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_elite_dungeon_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_elite_dungeon_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_first_camp", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_first_camp(System.IntPtr obj);
		/// <summary>
		/// Scalar int getter, distinct from is_first_camp_member above, which has its own pair of
		/// exports.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_first_camp", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_first_camp(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_tl_pay_backamount_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_tl_pay_backamount_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_tl_pay_backamount_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_tl_pay_backamount_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_luck_red_envelope_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_luck_red_envelope_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_luck_red_envelope_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_luck_red_envelope_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_spiritual_pulse_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_spiritual_pulse_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_spiritual_pulse_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_spiritual_pulse_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_tl_payback_integral_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_tl_payback_integral_data(System.IntPtr obj);
		/// <summary>
		/// Returns int even though the name ends in data, so this field is a scalar value, not a
		/// nested-message pointer.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_tl_payback_integral_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_tl_payback_integral_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_toy", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_toy(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter. toy_select just below is a separate scalar int field.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_toy", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_toy(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_toy_select", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_toy_select(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_toy_select", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_toy_select(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_room_escape_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_room_escape_data(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter of the usual has-and-get shape.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_room_escape_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_room_escape_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_bless_temple_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_bless_temple_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_bless_temple_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_bless_temple_data(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_first_bless_temple", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_first_bless_temple(System.IntPtr obj);
		/// <summary>
		/// Scalar int getter, in the same pattern as get_first_soul_temple.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_first_bless_temple", CallingConvention= CallingConvention.Cdecl)]
		public static extern int get_first_bless_temple(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_ExtData_has_free_treasure_data", CallingConvention= CallingConvention.Cdecl)]
		private static extern int _has_free_treasure_data(System.IntPtr obj);
		/// <summary>
		/// Nested-message getter, with its private has function just above. Like every extern here,
		/// it is bound lazily, so a missing export is reported only when it is first called.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_ExtData_get_free_treasure_data", CallingConvention= CallingConvention.Cdecl)]
		public static extern System.IntPtr get_free_treasure_data(System.IntPtr obj);
   }
}
