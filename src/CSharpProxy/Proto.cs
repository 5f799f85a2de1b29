using System;
using System.Text;
using System.Runtime.InteropServices;

public partial class Proto
{
	/// <summary>
	/// Reads a country record. Scalar fields come back by value, and some fields come back only as
	/// IntPtr. This class declares getters only, so its fields are filled through Parse or
	/// CopyFrom.
	/// </summary>
	public class CountryData
	{
	#region extern functions
		/// <summary>
		/// Library name "libproto" is resolved by the runtime's platform probing, such as
		/// libproto.so or libproto.dll. Cdecl must match how the native exports were built, or the
		/// stack is unbalanced after each call.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_CountryData", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
		/// <summary>
		/// Takes a handle obtained from Create; the managed side does not track handles, so nothing
		/// stops a handle from being used again after this call.
		/// </summary>
		[DllImport("libproto", EntryPoint = "free_Proto_CountryData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
		/// <summary>
		/// Acts on the existing native object in place and leaves the handle itself valid.
		/// </summary>
		[DllImport("libproto", EntryPoint = "clear_Proto_CountryData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
		/// <summary>
		/// Argument order is destination first, then source, both native handles.
		/// </summary>
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_CountryData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
		/// <summary>
		/// buf must be an unmanaged pointer, for example from Marshal.AllocHGlobal or a pinned byte
		/// array, with size giving the bytes readable from it; the int result is returned unchanged
		/// to the caller.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		/// <summary>
		/// buf and size describe caller-owned writable memory; the native side writes into it and
		/// its int result is passed through unchanged.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		/// <summary>
		/// Presence checks are kept private because the native side reports them as int; the public
		/// has_* wrappers below turn that into bool.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryData_has_king_sn", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_king_sn(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_get_king_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_king_sn(IntPtr obj);
		/// <summary>
		/// Repeated field access comes as a trio: this count, add_candidates to append, and
		/// get_candidates to read by position.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryData_size_candidates", CallingConvention = CallingConvention.Cdecl)]
        public static extern int candidates_size(IntPtr obj);
		/// <summary>
		/// Returns a raw pointer to the newly appended element instead of a value, so the element
		/// is filled through whatever functions accept that pointer.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryData_add_candidates", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr add_candidates(IntPtr obj);
		/// <summary>
		/// index is handed to native code with no bounds check on the managed side.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryData_get_candidates", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_candidates(IntPtr obj, int index);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_has_vote_begin_time", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_vote_begin_time(IntPtr obj);
		/// <summary>
		/// Uses a 64-bit long, unlike the UInt32 times in CountryMeleeData; each C# type must match
		/// the native signature exactly, or the return register is read at the wrong width.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryData_get_vote_begin_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern long get_vote_begin_time(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_has_vote_end_time", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_vote_end_time(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_get_vote_end_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern long get_vote_end_time(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_has_officials", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_officials(IntPtr obj);
		/// <summary>
		/// Returns a pointer into the record rather than copying the field's contents into managed
		/// memory.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryData_get_officials", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_officials(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_has_send_kinggift_day", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_send_kinggift_day(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_get_send_kinggift_day", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_send_kinggift_day(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_has_declare_war_camp", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_declare_war_camp(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_get_declare_war_camp", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_declare_war_camp(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_has_declare_war_time", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_declare_war_time(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_get_declare_war_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern long get_declare_war_time(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_has_published_quest_id", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_published_quest_id(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_get_published_quest_id", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_published_quest_id(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_has_published_quest_time", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_published_quest_time(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_get_published_quest_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern long get_published_quest_time(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_has_reput_rank", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_reput_rank(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_get_reput_rank", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_reput_rank(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_has_king_info", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_king_info(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_get_king_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_king_info(IntPtr obj);
		/// <summary>
		/// Both the presence check and the value of this boolean field are private ints;
		/// get_is_vote_begin further down exposes the value as bool.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryData_has_is_vote_begin", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_is_vote_begin(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryData_get_is_vote_begin", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _get_is_vote_begin(IntPtr obj);
	#endregion
		#region has
		/// <summary>
		/// Native code answers 1 for present. Any other value, such as 0 or 2, makes this return
		/// false, and every has_* wrapper in this file works the same way.
		/// </summary>
		public static bool has_king_sn(IntPtr obj)
		{
			return _has_king_sn(obj) == 1;
		}
		public static bool has_vote_begin_time(IntPtr obj)
		{
			return _has_vote_begin_time(obj) == 1;
		}
		public static bool has_vote_end_time(IntPtr obj)
		{
			return _has_vote_end_time(obj) == 1;
		}
		public static bool has_officials(IntPtr obj)
		{
			return _has_officials(obj) == 1;
		}
		public static bool has_send_kinggift_day(IntPtr obj)
		{
			return _has_send_kinggift_day(obj) == 1;
		}
		public static bool has_declare_war_camp(IntPtr obj)
		{
			return _has_declare_war_camp(obj) == 1;
		}
		public static bool has_declare_war_time(IntPtr obj)
		{
			return _has_declare_war_time(obj) == 1;
		}
		public static bool has_published_quest_id(IntPtr obj)
		{
			return _has_published_quest_id(obj) == 1;
		}
		public static bool has_published_quest_time(IntPtr obj)
		{
			return _has_published_quest_time(obj) == 1;
		}
		public static bool has_reput_rank(IntPtr obj)
		{
			return _has_reput_rank(obj) == 1;
		}
		public static bool has_king_info(IntPtr obj)
		{
			return _has_king_info(obj) == 1;
		}
		public static bool has_is_vote_begin(IntPtr obj)
		{
			return _has_is_vote_begin(obj) == 1;
		}
		/// <summary>
		/// Sits in the "has" region but reads the field value itself. For example, a native result
		/// of 1 gives true, and 0 or -1 give false.
		/// </summary>
		public static bool get_is_vote_begin(IntPtr obj)
		{
			return _get_is_vote_begin(obj) == 1;
		}
		#endregion
	}
	/// <summary>
	/// Holds country melee state with three camp sub-records, a melee info sub-record, and a count
	/// plus three times. Unlike CountryData, it also exposes setters for its scalar fields.
	/// </summary>
	public class CountryMeleeData
	{
	#region extern functions
		/// <summary>
		/// Same handle lifecycle as CountryData: Create, then Parse or setters, then Serialize,
		/// then Free, all against this class's own native exports.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_CountryMeleeData", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_CountryMeleeData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_CountryMeleeData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_CountryMeleeData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_has_camp_0", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_camp_0(IntPtr obj);
		/// <summary>
		/// Each camp_N getter is a separate native export rather than an indexed lookup, so camps
		/// 0, 1 and 2 are fixed fields of the record.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_get_camp_0", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_camp_0(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_has_camp_1", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_camp_1(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_get_camp_1", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_camp_1(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_has_camp_2", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_camp_2(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_get_camp_2", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_camp_2(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_has_melee_info", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_melee_info(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_get_melee_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_melee_info(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_has_country_melee_count", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_country_melee_count(IntPtr obj);
		/// <summary>
		/// Takes effect in the native object at once; no managed copy needs syncing afterwards.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_set_country_melee_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_country_melee_count(IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_get_country_melee_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_country_melee_count(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_has_begin_time", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_begin_time(IntPtr obj);
		/// <summary>
		/// The time is unsigned 32-bit, so values run from 0 to 4294967295. A negative int cast to
		/// UInt32 here becomes a large positive value; for example -1 becomes 4294967295.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_set_begin_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_begin_time(IntPtr obj, UInt32 val);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_get_begin_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 get_begin_time(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_has_end_time", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_end_time(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_set_end_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_end_time(IntPtr obj, UInt32 val);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_get_end_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 get_end_time(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_has_next_begin_time", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_next_begin_time(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_set_next_begin_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_next_begin_time(IntPtr obj, UInt32 val);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeData_get_next_begin_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 get_next_begin_time(IntPtr obj);
	#endregion
		#region has
		public static bool has_camp_0(IntPtr obj)
		{
			return _has_camp_0(obj) == 1;
		}
		public static bool has_camp_1(IntPtr obj)
		{
			return _has_camp_1(obj) == 1;
		}
		public static bool has_camp_2(IntPtr obj)
		{
			return _has_camp_2(obj) == 1;
		}
		public static bool has_melee_info(IntPtr obj)
		{
			return _has_melee_info(obj) == 1;
		}
		public static bool has_country_melee_count(IntPtr obj)
		{
			return _has_country_melee_count(obj) == 1;
		}
		public static bool has_begin_time(IntPtr obj)
		{
			return _has_begin_time(obj) == 1;
		}
		public static bool has_end_time(IntPtr obj)
		{
			return _has_end_time(obj) == 1;
		}
		public static bool has_next_begin_time(IntPtr obj)
		{
			return _has_next_begin_time(obj) == 1;
		}
		#endregion
	}
	/// <summary>
	/// Describes one melee log entry with integer, time, string and boolean fields. The string and
	/// boolean fields go through managed wrappers that convert between native representations and
	/// C# types.
	/// </summary>
	public class CountryMeleeLogInfo
	{
	#region extern functions
		[DllImport("libproto", EntryPoint = "create_Proto_CountryMeleeLogInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_CountryMeleeLogInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_CountryMeleeLogInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_CountryMeleeLogInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_has_time", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_time(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_set_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_time(IntPtr obj, UInt32 val);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_get_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 get_time(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_has_win_camp", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_win_camp(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_set_win_camp", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_win_camp(IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_get_win_camp", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_win_camp(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_has_record", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_record(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_set_record", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_record(IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_get_record", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_record(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_has_first_player", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_first_player(IntPtr obj);
		/// <summary>
		/// The string is marshalled as a null-terminated UTF-16 (LPWStr) pointer that is valid only
		/// for the duration of the call, so the native side has to take its own copy.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_set_first_player", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_first_player(IntPtr obj, [MarshalAs (UnmanagedType.LPWStr)] string str);
		/// <summary>
		/// Returns a pointer to the string bytes and writes their count into len; the public
		/// get_first_player wrapper turns this into a managed string.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_get_first_player", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_first_player(IntPtr obj, ref int len);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_has_first_player_camp", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_first_player_camp(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_set_first_player_camp", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_first_player_camp(IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_get_first_player_camp", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_first_player_camp(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_has_camp_rank", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_camp_rank(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_set_camp_rank", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_camp_rank(IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_get_camp_rank", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_camp_rank(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_has_is_open", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_is_open(IntPtr obj);
		/// <summary>
		/// The native setter takes an int flag; the public set_is_open wrapper below maps bool onto
		/// it.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_set_is_open", CallingConvention = CallingConvention.Cdecl)]
        private static extern void _set_is_open(IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_get_is_open", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _get_is_open(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_has_param", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_param(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_set_param", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_param(IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogInfo_get_param", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_param(IntPtr obj);
	#endregion
		#region has
		public static bool has_time(IntPtr obj)
		{
			return _has_time(obj) == 1;
		}
		public static bool has_win_camp(IntPtr obj)
		{
			return _has_win_camp(obj) == 1;
		}
		public static bool has_record(IntPtr obj)
		{
			return _has_record(obj) == 1;
		}
		public static bool has_first_player(IntPtr obj)
		{
			return _has_first_player(obj) == 1;
		}
		/// <summary>
		/// Builds a managed string from the native byte pointer and length in a single
		/// copy-and-decode pass.
		/// </summary>
		public static string get_first_player(IntPtr obj)
		{
			// Starts at zero so that len holds a defined value until the native call overwrites it
			// through ref.
			int len = 0;
			// After this call, ptr points to len bytes owned by the native object; nothing here
			// frees ptr.
			IntPtr ptr = _get_first_player(obj, ref len);
			// len sets the array size, so a length of 0 gives an empty array, and the result ends
			// up as "".
			byte[] bytes = new byte[len];
			// Copies exactly len bytes and does not rely on a terminator. The data is copied out
			// before ptr can go stale through a later native call on obj.
			Marshal.Copy(ptr, bytes, 0, len);
			// Decodes the copied bytes as UTF-8. For example, the 3 bytes 0x41 0x42 0x43 with len
			// 3 yield "ABC".
			return System.Text.Encoding.UTF8.GetString(bytes);
		}
		public static bool has_first_player_camp(IntPtr obj)
		{
			return _has_first_player_camp(obj) == 1;
		}
		public static bool has_camp_rank(IntPtr obj)
		{
			return _has_camp_rank(obj) == 1;
		}
		public static bool has_is_open(IntPtr obj)
		{
			return _has_is_open(obj) == 1;
		}
		/// <summary>
		/// Hides the int encoding of the flag from callers.
		/// </summary>
		public static void set_is_open(IntPtr obj, bool val)
		{
			// true is sent as 1 and false as 0, which matches what get_is_open tests for when
			// reading the flag back.
			_set_is_open(obj, (val == true ? 1 : 0));
		}
		/// <summary>
		/// Returns true only for a native result of exactly 1.
		/// </summary>
		public static bool get_is_open(IntPtr obj)
		{
			return _get_is_open(obj) == 1;
		}
		public static bool has_param(IntPtr obj)
		{
			return _has_param(obj) == 1;
		}
		#endregion
	}
	/// <summary>
	/// Holds a repeated list of log entries. It declares only the lifecycle, buffer and
	/// count/add/get-by-index functions, with no scalar fields.
	/// </summary>
	public class CountryMeleeLogList
	{
	#region extern functions
		[DllImport("libproto", EntryPoint = "create_Proto_CountryMeleeLogList", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_CountryMeleeLogList", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_CountryMeleeLogList", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_CountryMeleeLogList", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogList_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		/// <summary>
		/// Gives the current number of entries; get_log_info takes a position and does not check it
		/// against this count on the managed side.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogList_size_log_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern int log_info_size(IntPtr obj);
		/// <summary>
		/// Appends an entry natively and returns a raw pointer to it for the caller to fill.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogList_add_log_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr add_log_info(IntPtr obj);
		/// <summary>
		/// Returns a pointer to the entry at index, not a copy, so the pointer refers to data
		/// inside the list's native object.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_CountryMeleeLogList_get_log_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_log_info(IntPtr obj, int index);
	#endregion
	}
}
