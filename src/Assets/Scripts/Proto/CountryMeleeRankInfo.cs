/*
 * Static P/Invoke bindings to the native "libproto" library for five message types: a melee rank
 * entry, a list of them, country war data, a war log entry and a list of log entries. None of the
 * classes hold state; each native message is reached only through an IntPtr handle that the caller
 * gets from Create, passes as the first argument to every accessor, and hands to Free when done.
 * Integer fields pass straight through the native calls. Presence checks and the one boolean field
 * turn a native int into bool by comparing it with 1. String getters copy a byte span of
 * native-reported length into a managed array and decode it as UTF-8.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto
{
	/// <summary>
	/// Bindings for one rank entry with six fields: player_sn, player_name, player_lv, fight_value,
	/// score and camp. Each field except player_name has an int setter and getter. Every field has
	/// a has_ check that reports presence separately from the value.
	/// </summary>
	public class CountryMeleeRankInfo
	{
		/// <summary>
		/// The handle returned here is not tracked anywhere in this class, so the caller owns it
		/// and must pass it to Free exactly once, after which it must not be used with any other
		/// accessor.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_CountryMeleeRankInfo", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_CountryMeleeRankInfo", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		/// <summary>
		/// Clear takes the same handle and keeps it valid, unlike Free; it resets the native
		/// message in place.
		/// </summary>
		[DllImport("libproto", EntryPoint = "clear_Proto_CountryMeleeRankInfo", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		/// <summary>
		/// Both arguments are native handles of this same message type; obj is the target, as in
		/// every other call here, and from is the message being copied.
		/// </summary>
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_CountryMeleeRankInfo", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		/// <summary>
		/// buf is a raw pointer, so the caller must supply unmanaged or pinned memory of at least
		/// size bytes; the int result is returned unchanged from the native side, and this wrapper
		/// neither checks it nor throws on failure.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		/// <summary>
		/// Serialize writes into caller-provided memory of size bytes; as with Parse, the returned
		/// int is passed back unexamined, so any size or failure handling is the caller's job.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_player_sn(IntPtr obj);

		/// <summary>
		/// Only a native result of exactly 1 maps to true; 0, 2 or -1 all give false, so any non-1
		/// "present" code from the native side would read as absent.
		/// </summary>
		public static bool has_player_sn(IntPtr obj) { return _has_player_sn(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_player_sn(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_player_sn(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_has_player_name", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_player_name(IntPtr obj);

		public static bool has_player_name(IntPtr obj) { return _has_player_name(obj) == 1; }
		/// <summary>
		/// The managed string is marshaled as a null-terminated UTF-16 wide string for the duration
		/// of the call only; nothing here keeps the marshaled buffer alive afterwards.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_set_player_name", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_player_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

		/// <summary>
		/// Returns a pointer to the name's bytes and writes their byte count into len; the bytes
		/// are not assumed to be null-terminated, so len is the only bound on what is read.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_get_player_name", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr _get_player_name(IntPtr obj, ref int len);

		/// <summary>
		/// Converts the native byte span to a managed string. The managed array is a copy, so the
		/// returned string stays valid even after the native message is cleared or freed.
		/// </summary>
		public static string get_player_name(IntPtr obj)
		{
			// Starts at 0 and is overwritten through the ref argument by the native call before it
			// is used.
			int len = 0;
			IntPtr ret = _get_player_name(obj, ref len);
			// The array size is taken directly from the native length. For example, len 7 yields a
			// 7-byte array and len 0 yields an empty array.
			byte[] arr = new byte[len];
			// Copies exactly len bytes from the native pointer, so the native call must report a
			// length that fits the memory behind ret.
			Marshal.Copy(ret, arr, 0, len);
			// len counts bytes, not characters: a 6-byte UTF-8 span can decode to only two
			// characters, and an empty array decodes to an empty string.
			return Encoding.UTF8.GetString(arr);
		}

		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_has_player_lv", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_player_lv(IntPtr obj);

		public static bool has_player_lv(IntPtr obj) { return _has_player_lv(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_set_player_lv", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_player_lv(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_get_player_lv", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_player_lv(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_has_fight_value", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_fight_value(IntPtr obj);

		public static bool has_fight_value(IntPtr obj) { return _has_fight_value(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_set_fight_value", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_fight_value(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_get_fight_value", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_fight_value(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_has_score", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_score(IntPtr obj);

		public static bool has_score(IntPtr obj) { return _has_score(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_set_score", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_score(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_get_score", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_score(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_has_camp", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_camp(IntPtr obj);

		public static bool has_camp(IntPtr obj) { return _has_camp(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_set_camp", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_camp(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfo_get_camp", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_camp(IntPtr obj);
	}

	/// <summary>
	/// Bindings for a repeated collection of rank entries, exposed only through count, append and
	/// indexed get calls on the list handle.
	/// </summary>
	public class CountryMeleeRankInfoList
	{
		[DllImport("libproto", EntryPoint = "create_Proto_CountryMeleeRankInfoList", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_CountryMeleeRankInfoList", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_CountryMeleeRankInfoList", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_CountryMeleeRankInfoList", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfoList_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfoList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		/// <summary>
		/// Reports how many entries the list holds; callers can use it to bound the index they pass
		/// to get_info, since that index goes to native code with no managed range check.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfoList_size_info", CallingConvention = CallingConvention.Cdecl)]
		public static extern int info_size(IntPtr obj);

		/// <summary>
		/// Appends a new entry on the native side and returns a pointer to it. This class does not
		/// track or free the returned pointer, and no Free call is made on it here.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfoList_add_info", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr add_info(IntPtr obj);

		/// <summary>
		/// index is passed straight through without validation; the returned pointer comes from the
		/// native list rather than from Create.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeRankInfoList_get_info", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_info(IntPtr obj, int index);
	}

	/// <summary>
	/// Bindings for country war data. This class has only has_ and get_ members, with no field
	/// setters, so from managed code it is filled only through Parse or CopyFrom.
	/// </summary>
	public class CountryWarData
	{
		[DllImport("libproto", EntryPoint = "create_Proto_CountryWarData", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_CountryWarData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_CountryWarData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_CountryWarData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarData_has_camp_0", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_camp_0(IntPtr obj);

		public static bool has_camp_0(IntPtr obj) { return _has_camp_0(obj) == 1; }
		/// <summary>
		/// Returns a handle to a nested message rather than a value, and no wrapper type for it is
		/// shown here; it is not obtained from Create, so this code makes no Free call on it.
		/// Checking has_camp_0 first tells whether the field was set.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryWarData_get_camp_0", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_camp_0(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarData_has_camp_1", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_camp_1(IntPtr obj);

		public static bool has_camp_1(IntPtr obj) { return _has_camp_1(obj) == 1; }
		/// <summary>
		/// Same pattern as get_camp_0: this returns a nested-message pointer, and calling
		/// has_camp_1 first reports whether the field is present.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryWarData_get_camp_1", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_camp_1(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarData_has_camp_2", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_camp_2(IntPtr obj);

		public static bool has_camp_2(IntPtr obj) { return _has_camp_2(obj) == 1; }
		/// <summary>
		/// Same pattern as get_camp_0: this returns a nested-message pointer, and calling
		/// has_camp_2 first reports whether the field is present.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryWarData_get_camp_2", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_camp_2(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarData_has_war_info", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_war_info(IntPtr obj);

		public static bool has_war_info(IntPtr obj) { return _has_war_info(obj) == 1; }
		/// <summary>
		/// war_info is also returned as a nested-message pointer rather than a value, so reading
		/// its contents needs bindings that are separate from these.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryWarData_get_war_info", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_war_info(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarData_has_country_war_count", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_country_war_count(IntPtr obj);

		public static bool has_country_war_count(IntPtr obj) { return _has_country_war_count(obj) == 1; }
		/// <summary>
		/// Unlike the camp and war_info getters above, this returns the int value itself rather
		/// than a handle.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryWarData_get_country_war_count", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_country_war_count(IntPtr obj);
	}

	/// <summary>
	/// Bindings for one war log entry. Like CountryWarData, this class has no field setters; it
	/// offers int, uint, string and bool getters, each with its own has_ check.
	/// </summary>
	public class CountryWarLogInfo
	{
		[DllImport("libproto", EntryPoint = "create_Proto_CountryWarLogInfo", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_CountryWarLogInfo", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_CountryWarLogInfo", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_CountryWarLogInfo", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_has_camp1", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_camp1(IntPtr obj);

		public static bool has_camp1(IntPtr obj) { return _has_camp1(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_get_camp1", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_camp1(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_has_camp2", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_camp2(IntPtr obj);

		public static bool has_camp2(IntPtr obj) { return _has_camp2(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_get_camp2", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_camp2(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_has_fight_result", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_fight_result(IntPtr obj);

		public static bool has_fight_result(IntPtr obj) { return _has_fight_result(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_get_fight_result", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_fight_result(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_has_record", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_record(IntPtr obj);

		public static bool has_record(IntPtr obj) { return _has_record(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_get_record", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_record(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_has_camp1_first", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_camp1_first(IntPtr obj);

		public static bool has_camp1_first(IntPtr obj) { return _has_camp1_first(obj) == 1; }
		/// <summary>
		/// Like _get_player_name, this reports the byte length through len and returns a pointer to
		/// bytes with no terminator assumed.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_get_camp1_first", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr _get_camp1_first(IntPtr obj, ref int len);

		/// <summary>
		/// Decoding follows the same steps as get_player_name: len bytes are copied into a managed
		/// array and decoded as UTF-8, so the result is independent of later changes to the native
		/// message.
		/// </summary>
		public static string get_camp1_first(IntPtr obj)
		{
			int len = 0;
			IntPtr ret = _get_camp1_first(obj, ref len);
			byte[] arr = new byte[len];
			Marshal.Copy(ret, arr, 0, len);
			return Encoding.UTF8.GetString(arr);
		}

		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_has_camp2_first", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_camp2_first(IntPtr obj);

		public static bool has_camp2_first(IntPtr obj) { return _has_camp2_first(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_get_camp2_first", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr _get_camp2_first(IntPtr obj, ref int len);

		/// <summary>
		/// Identical to get_camp1_first except that it reads the camp2_first field; as there, a
		/// reported length of 0 gives an empty string.
		/// </summary>
		public static string get_camp2_first(IntPtr obj)
		{
			int len = 0;
			IntPtr ret = _get_camp2_first(obj, ref len);
			byte[] arr = new byte[len];
			Marshal.Copy(ret, arr, 0, len);
			return Encoding.UTF8.GetString(arr);
		}

		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_has_begin_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_begin_time(IntPtr obj);

		public static bool has_begin_time(IntPtr obj) { return _has_begin_time(obj) == 1; }
		/// <summary>
		/// Returns the raw unsigned 32-bit value with no conversion to a date or time type;
		/// end_time and next_begin_time below follow the same rule.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_get_begin_time", CallingConvention = CallingConvention.Cdecl)]
		public static extern uint get_begin_time(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_has_end_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_end_time(IntPtr obj);

		public static bool has_end_time(IntPtr obj) { return _has_end_time(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_get_end_time", CallingConvention = CallingConvention.Cdecl)]
		public static extern uint get_end_time(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_has_next_begin_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_next_begin_time(IntPtr obj);

		public static bool has_next_begin_time(IntPtr obj) { return _has_next_begin_time(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_get_next_begin_time", CallingConvention = CallingConvention.Cdecl)]
		public static extern uint get_next_begin_time(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_has_is_end", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_is_end(IntPtr obj);

		public static bool has_is_end(IntPtr obj) { return _has_is_end(obj) == 1; }
		/// <summary>
		/// The boolean value itself comes back from native code as an int and is mapped by the
		/// wrapper below.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_get_is_end", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _get_is_end(IntPtr obj);

		/// <summary>
		/// Uses the same rule as the has_ checks: only a native 1 gives true. Reading this without
		/// has_is_end cannot tell an unset field from a false one.
		/// </summary>
		public static bool get_is_end(IntPtr obj) { return _get_is_end(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_has_param", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_param(IntPtr obj);

		public static bool has_param(IntPtr obj) { return _has_param(obj) == 1; }
		/// <summary>
		/// param and param2 are plain ints returned as-is, and nothing in this code assigns them a
		/// meaning.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_get_param", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_param(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_has_param2", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_param2(IntPtr obj);

		public static bool has_param2(IntPtr obj) { return _has_param2(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogInfo_get_param2", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_param2(IntPtr obj);
	}

	/// <summary>
	/// Bindings for a repeated collection of war log entries; it follows the same count, append and
	/// indexed get pattern as CountryMeleeRankInfoList.
	/// </summary>
	public class CountryWarLogList
	{
		[DllImport("libproto", EntryPoint = "create_Proto_CountryWarLogList", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_CountryWarLogList", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_CountryWarLogList", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_CountryWarLogList", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogList_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		/// <summary>
		/// Returns the number of log entries. This is the only bound available for the index passed
		/// to get_log_info, which is not checked on the managed side.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogList_size_log_info", CallingConvention = CallingConvention.Cdecl)]
		public static extern int log_info_size(IntPtr obj);

		/// <summary>
		/// Appends an entry natively and returns a pointer to it. This wrapper does not record that
		/// pointer anywhere, and it makes no Free call on it.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogList_add_log_info", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr add_log_info(IntPtr obj);

		/// <summary>
		/// Returns a pointer to the entry at index; because CountryWarLogInfo has no setters,
		/// entries obtained this way can only be read or replaced through CopyFrom.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryWarLogList_get_log_info", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_log_info(IntPtr obj, int index);
	}
}
