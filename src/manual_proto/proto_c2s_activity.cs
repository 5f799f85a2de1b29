/*
 * Declares P/Invoke bindings that let managed code work with message objects living in the native
 * libproto library, each one held only as an opaque IntPtr. Every message type gets the same set:
 * Create and Free for the object's lifetime, Clear and CopyFrom for its contents, Parse and
 * Serialize for moving it to and from a caller-supplied byte buffer, then has_/get_ accessors per
 * field, plus set_ for int fields. Each has_ accessor wraps a private int-returning import.
 * Nothing here tracks native memory, so callers must pair every Create with Free.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public partial class C2SActivity
    {
        /// <summary>
        /// Bindings for one native message: int constants named after its fields, lifecycle and
        /// buffer functions, and per-field accessors. The nested Summary and MyScore classes repeat
        /// the same layout for their own native symbols.
        /// </summary>
        public class ImperialContest
        {
            /// <summary>
            /// Compile-time constants numbered 2 to 16 in declaration order, each sharing its name
            /// with one accessor pair below; subid has no constant. Because they are const, callers
            /// copy the values in when they compile, so changing a value here also means rebuilding
            /// every caller.
            /// </summary>
            public const int summary_req = 2;
            public const int summary_resp = 3;
            public const int enter_req = 4;
            public const int my_tryout_score = 5;
            public const int daily_medal_req = 6;
            public const int daily_medal_resp = 7;
            public const int week_medal_req = 8;
            public const int week_medal_resp = 9;
            public const int tryout_rank_req = 10;
            public const int tryout_rank_resp = 11;
            public const int knockout_rank_req = 12;
            public const int knockout_rank_resp = 13;
            public const int tryout_remain_time = 14;
            public const int ready_remain_time = 15;
            public const int fight_remain_time = 16;

			//cmd func
			[DllImport ("libproto", EntryPoint="create_Proto_C2SActivity_ImperialContest", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			/// <summary>
			/// Releases the object behind a handle returned by Create above. The IntPtr the caller
			/// holds is not zeroed, so it must be dropped rather than passed to any other binding
			/// afterwards.
			/// </summary>
			[DllImport ("libproto", EntryPoint="free_Proto_C2SActivity_ImperialContest", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			/// <summary>
			/// Works in place on the same handle, so one object can be reset and reused without
			/// another Create/Free pair.
			/// </summary>
			[DllImport ("libproto", EntryPoint="clear_Proto_C2SActivity_ImperialContest", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			/// <summary>
			/// Destination comes first: obj receives the contents of from. Swapping the two
			/// arguments overwrites the source instead.
			/// </summary>
			[DllImport ("libproto", EntryPoint="copyfrom_Proto_C2SActivity_ImperialContest", CallingConvention=CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			/// <summary>
			/// buf is a raw pointer, so a managed byte[] has to be pinned (fixed or GCHandle) or
			/// copied to unmanaged memory for the whole call; otherwise the GC may move it
			/// mid-read. The int result is passed back untouched, and nothing here interprets it.
			/// </summary>
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			/// <summary>
			/// Same buffer rule as Parse, and the memory must be writable; size is the length the
			/// native side is told it may use. The int result is returned as is.
			/// </summary>
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

            /// <summary>
            /// Returns int across the boundary and stays private so callers only see the bool
            /// wrapper below; that avoids the default bool marshaling, which treats the return as a
            /// 4-byte Win32 BOOL.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_has_subid", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_subid(System.IntPtr obj);
			/// <summary>
			/// Only an exact 1 counts as present: 0 gives false, and so would 2 or -1, unlike C
			/// where any nonzero value is true.
			/// </summary>
			public static bool has_subid(System.IntPtr obj){return _has_subid(obj) == 1; }
			/// <summary>
			/// int is blittable, so val crosses as a plain 32-bit value with no conversion.
			/// </summary>
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_set_subid", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_subid(System.IntPtr obj, int val);
			/// <summary>
			/// The return alone cannot show whether subid was ever set, so check has_subid first
			/// when that matters.
			/// </summary>
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_get_subid", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_subid(System.IntPtr obj);
			
            /// <summary>
            /// From here every field of this message has only a has_ wrapper and a get_ that
            /// returns a raw IntPtr; none has a setter.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_has_summary_req", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_summary_req(System.IntPtr obj);
			public static bool has_summary_req(System.IntPtr obj){return _has_summary_req(obj) == 1; }
			/// <summary>
			/// The pointer comes back unchecked, so test has_summary_req before passing it
			/// anywhere.
			/// </summary>
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_get_summary_req", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_summary_req(System.IntPtr obj);
			
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_has_summary_resp", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_summary_resp(System.IntPtr obj);
			public static bool has_summary_resp(System.IntPtr obj){return _has_summary_resp(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_get_summary_resp", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_summary_resp(System.IntPtr obj);
			
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_has_enter_req", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_enter_req(System.IntPtr obj);
			public static bool has_enter_req(System.IntPtr obj){return _has_enter_req(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_get_enter_req", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_enter_req(System.IntPtr obj);
			
            /// <summary>
            /// Returns a pointer like the other message fields, not an int score, even though the
            /// name suggests a number.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_has_my_tryout_score", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_my_tryout_score(System.IntPtr obj);
			public static bool has_my_tryout_score(System.IntPtr obj){return _has_my_tryout_score(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_get_my_tryout_score", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_my_tryout_score(System.IntPtr obj);
			
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_has_daily_medal_req", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_daily_medal_req(System.IntPtr obj);
			public static bool has_daily_medal_req(System.IntPtr obj){return _has_daily_medal_req(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_get_daily_medal_req", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_daily_medal_req(System.IntPtr obj);
			
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_has_daily_medal_resp", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_daily_medal_resp(System.IntPtr obj);
			public static bool has_daily_medal_resp(System.IntPtr obj){return _has_daily_medal_resp(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_get_daily_medal_resp", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_daily_medal_resp(System.IntPtr obj);
			
            /// <summary>
            /// Same has_/get_ shape as the daily pair above, with its own native symbols; the two
            /// are not interchangeable.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_has_week_medal_req", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_week_medal_req(System.IntPtr obj);
			public static bool has_week_medal_req(System.IntPtr obj){return _has_week_medal_req(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_get_week_medal_req", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_week_medal_req(System.IntPtr obj);
			
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_has_week_medal_resp", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_week_medal_resp(System.IntPtr obj);
			public static bool has_week_medal_resp(System.IntPtr obj){return _has_week_medal_resp(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_get_week_medal_resp", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_week_medal_resp(System.IntPtr obj);
			
            /// <summary>
            /// Request and response fields are separate native fields with separate presence flags,
            /// so one being present says nothing about the other.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_has_tryout_rank_req", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_tryout_rank_req(System.IntPtr obj);
			public static bool has_tryout_rank_req(System.IntPtr obj){return _has_tryout_rank_req(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_get_tryout_rank_req", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_tryout_rank_req(System.IntPtr obj);
			
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_has_tryout_rank_resp", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_tryout_rank_resp(System.IntPtr obj);
			public static bool has_tryout_rank_resp(System.IntPtr obj){return _has_tryout_rank_resp(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_get_tryout_rank_resp", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_tryout_rank_resp(System.IntPtr obj);
			
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_has_knockout_rank_req", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_knockout_rank_req(System.IntPtr obj);
			public static bool has_knockout_rank_req(System.IntPtr obj){return _has_knockout_rank_req(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_get_knockout_rank_req", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_knockout_rank_req(System.IntPtr obj);
			
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_has_knockout_rank_resp", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_knockout_rank_resp(System.IntPtr obj);
			public static bool has_knockout_rank_resp(System.IntPtr obj){return _has_knockout_rank_resp(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_get_knockout_rank_resp", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_knockout_rank_resp(System.IntPtr obj);
			
            /// <summary>
            /// Although named like a duration, this field is bound as a pointer, not an int, so
            /// reading a value needs another native type's accessors.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_has_tryout_remain_time", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_tryout_remain_time(System.IntPtr obj);
			public static bool has_tryout_remain_time(System.IntPtr obj){return _has_tryout_remain_time(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_get_tryout_remain_time", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_tryout_remain_time(System.IntPtr obj);
			
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_has_ready_remain_time", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_ready_remain_time(System.IntPtr obj);
			public static bool has_ready_remain_time(System.IntPtr obj){return _has_ready_remain_time(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_get_ready_remain_time", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_ready_remain_time(System.IntPtr obj);
			
            /// <summary>
            /// Last field of this message; the nested classes that follow bind separate native
            /// types.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_has_fight_remain_time", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_fight_remain_time(System.IntPtr obj);
			public static bool has_fight_remain_time(System.IntPtr obj){return _has_fight_remain_time(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_get_fight_remain_time", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_fight_remain_time(System.IntPtr obj);

            /// <summary>
            /// Handles for this type come from its own create_ symbol and must go only to these
            /// functions. An IntPtr carries no type, so passing an ImperialContest handle here
            /// would not be caught on the C# side.
            /// </summary>
            public class Summary
            {
			//cmd func
			[DllImport ("libproto", EntryPoint="create_Proto_C2SActivity_ImperialContest_Summary", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			/// <summary>
			/// Releases only a handle made by this class's Create; each type's free_ symbol is
			/// distinct.
			/// </summary>
			[DllImport ("libproto", EntryPoint="free_Proto_C2SActivity_ImperialContest_Summary", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint="clear_Proto_C2SActivity_ImperialContest_Summary", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint="copyfrom_Proto_C2SActivity_ImperialContest_Summary", CallingConvention=CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			/// <summary>
			/// Same pinning and size rules as ImperialContest.Parse, applied to this type's parse
			/// symbol.
			/// </summary>
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_Summary_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_Summary_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

                /// <summary>
                /// Same exact-1 test as every has_ wrapper in this file.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_Summary_has_day_champion", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_day_champion(System.IntPtr obj);
			    public static bool has_day_champion(System.IntPtr obj){return _has_day_champion(obj) == 1; }
			    /// <summary>
			    /// Neither champion field has a setter here; both are read as raw pointers.
			    /// </summary>
			    [DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_Summary_get_day_champion", CallingConvention=CallingConvention.Cdecl)]
			    public static extern System.IntPtr get_day_champion(System.IntPtr obj);
			
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_Summary_has_week_champion", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_week_champion(System.IntPtr obj);
			    public static bool has_week_champion(System.IntPtr obj){return _has_week_champion(obj) == 1; }
			    [DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_Summary_get_week_champion", CallingConvention=CallingConvention.Cdecl)]
			    public static extern System.IntPtr get_week_champion(System.IntPtr obj);
            }

            /// <summary>
            /// Unlike Summary, this type's only field is a plain int, so it gets a setter as well
            /// as a getter.
            /// </summary>
            public class MyScore
            {
			//cmd func
			[DllImport ("libproto", EntryPoint="create_Proto_C2SActivity_ImperialContest_MyScore", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[DllImport ("libproto", EntryPoint="free_Proto_C2SActivity_ImperialContest_MyScore", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint="clear_Proto_C2SActivity_ImperialContest_MyScore", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint="copyfrom_Proto_C2SActivity_ImperialContest_MyScore", CallingConvention=CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_MyScore_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_MyScore_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

                /// <summary>
                /// The int crosses the boundary as is and is turned into bool by the wrapper below.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_ImperialContest_MyScore_has_score", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_score(System.IntPtr obj);
			    /// <summary>
			    /// A native result of 1 means the score is present; any other value, 0 included,
			    /// reads as absent.
			    /// </summary>
			    public static bool has_score(System.IntPtr obj){return _has_score(obj) == 1; }
			    /// <summary>
			    /// Sets a 32-bit value; a C# int beyond what the native field holds is not checked
			    /// here.
			    /// </summary>
			    [DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_MyScore_set_score", CallingConvention=CallingConvention.Cdecl)]
			    public static extern void set_score(System.IntPtr obj, int val);
			    /// <summary>
			    /// A score of 0 and an unset score may look the same here; has_score tells them
			    /// apart.
			    /// </summary>
			    [DllImport ("libproto", EntryPoint="Proto_C2SActivity_ImperialContest_MyScore_get_score", CallingConvention=CallingConvention.Cdecl)]
			    public static extern int get_score(System.IntPtr obj);
            }
        }

        public partial class KingDefence
        {
            /// <summary>
            /// Compile-time constants 2 to 5, each named like one of KingDefence's field accessors
            /// below, with none for subid, mirroring the ImperialContest layout.
            /// </summary>
            public const int enter = 2;
            public const int info = 3;
            public const int use_item = 4;
            public const int set_item_cd = 5;

			//cmd func
			[DllImport ("libproto", EntryPoint="create_Proto_C2SActivity_KingDefence", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			/// <summary>
			/// Pairs with the Create just above; KingDefence handles must not be freed through
			/// another type's Free.
			/// </summary>
			[DllImport ("libproto", EntryPoint="free_Proto_C2SActivity_KingDefence", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint="clear_Proto_C2SActivity_KingDefence", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint="copyfrom_Proto_C2SActivity_KingDefence", CallingConvention=CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			/// <summary>
			/// Same buffer rules as the other Parse bindings: a pinned or unmanaged buf of at least
			/// size bytes.
			/// </summary>
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_KingDefence_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_KingDefence_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

            /// <summary>
            /// Presence flag for the int subid, with the same private-import-plus-wrapper split
            /// used across the file.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_KingDefence_has_subid", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_subid(System.IntPtr obj);
			/// <summary>
			/// True only for an exact native 1.
			/// </summary>
			public static bool has_subid(System.IntPtr obj){return _has_subid(obj) == 1; }
			/// <summary>
			/// Passes val straight through as a 32-bit int.
			/// </summary>
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_KingDefence_set_subid", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_subid(System.IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_KingDefence_get_subid", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_subid(System.IntPtr obj);
			
            /// <summary>
            /// From here the fields enter, info, use_item and set_item_cd are read as raw pointers
            /// only, with no setters.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_KingDefence_has_enter", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_enter(System.IntPtr obj);
			public static bool has_enter(System.IntPtr obj){return _has_enter(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_KingDefence_get_enter", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_enter(System.IntPtr obj);
			
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_KingDefence_has_info", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_info(System.IntPtr obj);
			public static bool has_info(System.IntPtr obj){return _has_info(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_KingDefence_get_info", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_info(System.IntPtr obj);
			
            /// <summary>
            /// Check this before calling get_use_item, since the getter hands back whatever pointer
            /// the native side returns.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_KingDefence_has_use_item", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_use_item(System.IntPtr obj);
			public static bool has_use_item(System.IntPtr obj){return _has_use_item(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_KingDefence_get_use_item", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_use_item(System.IntPtr obj);
			
            /// <summary>
            /// A separate presence flag from use_item; both fields can be tested on the same
            /// handle.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_KingDefence_has_set_item_cd", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_set_item_cd(System.IntPtr obj);
			public static bool has_set_item_cd(System.IntPtr obj){return _has_set_item_cd(obj) == 1; }
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_KingDefence_get_set_item_cd", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr get_set_item_cd(System.IntPtr obj);

            /// <summary>
            /// Binds one more native type whose only field is an int index, so it has a setter as
            /// well.
            /// </summary>
            public class BuyAndUseItem
            {
			//cmd func
			[DllImport ("libproto", EntryPoint="create_Proto_C2SActivity_KingDefence_BuyAndUseItem", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			/// <summary>
			/// Releases a BuyAndUseItem handle created by the Create above; the IntPtr is left as
			/// it was and must not be reused.
			/// </summary>
			[DllImport ("libproto", EntryPoint="free_Proto_C2SActivity_KingDefence_BuyAndUseItem", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint="clear_Proto_C2SActivity_KingDefence_BuyAndUseItem", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint="copyfrom_Proto_C2SActivity_KingDefence_BuyAndUseItem", CallingConvention=CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			/// <summary>
			/// The same pinning rule as every Parse here: buf must stay fixed for the whole call.
			/// </summary>
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_KingDefence_BuyAndUseItem_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint="Proto_C2SActivity_KingDefence_BuyAndUseItem_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

                /// <summary>
                /// Returns int and stays private; callers use has_index below.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_KingDefence_BuyAndUseItem_has_index", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_index(System.IntPtr obj);
			    /// <summary>
			    /// Exact match on 1, so any other native result reads as absent.
			    /// </summary>
			    public static bool has_index(System.IntPtr obj){return _has_index(obj) == 1; }
			    /// <summary>
			    /// Writes a 32-bit index with no range check on the C# side.
			    /// </summary>
			    [DllImport ("libproto", EntryPoint="Proto_C2SActivity_KingDefence_BuyAndUseItem_set_index", CallingConvention=CallingConvention.Cdecl)]
			    public static extern void set_index(System.IntPtr obj, int val);
			    /// <summary>
			    /// Returns the raw int; use has_index to tell an unset index from one set to 0.
			    /// </summary>
			    [DllImport ("libproto", EntryPoint="Proto_C2SActivity_KingDefence_BuyAndUseItem_get_index", CallingConvention=CallingConvention.Cdecl)]
			    public static extern int get_index(System.IntPtr obj);
            }
        }
    }
}
