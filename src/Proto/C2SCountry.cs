/*
 * Exposes a native message library to C# as static methods for a client-to-server country message
 * and two nested messages, a candidate list and a country melee message. No managed object holds
 * any state. Every call takes an IntPtr handle and forwards it, with the Cdecl convention, to an
 * export whose name joins the message path with the operation. A caller gets a handle from Create
 * or from a parent's get_ accessor, then fills it with set_ calls or Parse. It reads the handle
 * with has_ and get_ calls or Serialize, and finally passes a handle from Create to Free. Integer
 * constants beside the accessors share names with the sub-message slots and subid values.
 */
using System.Runtime.InteropServices;
using System;

public partial class Proto 
{
	public partial class C2SCountry  
	{
	// 国战的 subid 取值
	public static class WarSubID
	{
		/// <summary>
		/// Values run from 1 to 8 and overlap the outer class's constants, so 2 means rank here but
		/// request_candidate_list one level up. Always qualify with WarSubID when comparing a
		/// subid, because a bare constant name resolves to the outer class's value.
		/// </summary>
		public const int summary = 1;
		public const int rank = 2;
		public const int my_rank = 3;
		public const int log = 4;
		public const int defence = 5;
		public const int crystal_info = 6;
		public const int buy_item = 7;
		public const int war_end = 8;
	}


		/// <summary>
		/// There is one named number for each sub-message accessor group below, from 2 for
		/// request_candidate_list to 18 for country_melee, rising by one with no gaps. No constant
		/// in this class is 1.
		/// </summary>
		public const int request_candidate_list = 2;
		public const int candidate_list = 3;
		public const int vote = 4;
		public const int update_candidate = 5;
		public const int request_official_list = 6;
		public const int official_list = 7;
		public const int daily_pay = 8;
		public const int disable_chat = 9;
		public const int send_king_gift = 10;
		public const int get_king_gift = 11;
		public const int declare_war = 12;
		public const int publish_quest = 13;
		public const int request_reput_rank = 14;
		public const int reput_rank = 15;
		public const int king_attired = 16;
		/// <summary>
		/// Only the subid values listed in WarSubID are grouped in their own class. This value of
		/// 17 belongs to the outer set.
		/// </summary>
		public const int country_war = 17;
		public const int country_melee = 18;
		/// <summary>
		/// Returns an opaque pointer to a new native message. The garbage collector does not track
		/// memory behind an IntPtr, so the only release path bound here for this handle is Free.
		/// </summary>
		[DllImport("libproto",EntryPoint="create_Proto_C2SCountry",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		/// <summary>
		/// The caller still holds the same IntPtr value after this call. Nothing on the managed
		/// side sets it to IntPtr.Zero, so keeping it out of later calls is the caller's job.
		/// </summary>
		[DllImport("libproto",EntryPoint="free_Proto_C2SCountry",CallingConvention=CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		/// <summary>
		/// Takes the handle without returning a new one, so the caller keeps the same IntPtr after
		/// the call, unlike with Free.
		/// </summary>
		[DllImport("libproto",EntryPoint="clear_Proto_C2SCountry",CallingConvention=CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		/// <summary>
		/// Both arguments are raw handles of this message type. The marshaler passes them by
		/// position and checks no types, so the order obj then from must match the native export.
		/// Swapping them changes which handle the export treats as which.
		/// </summary>
		[DllImport("libproto",EntryPoint="copyfrom_Proto_C2SCountry",CallingConvention=CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		/// <summary>
		/// The marshaler passes buf through unchanged, so it must point to unmanaged or pinned
		/// memory holding at least size bytes. A managed byte[] has to be pinned with GCHandle or
		/// fixed, or copied with Marshal.AllocHGlobal and Marshal.Copy, before this call. The int
		/// result comes back unchanged from the export.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_C2SCountry_parse_from_buf",CallingConvention=CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		/// <summary>
		/// size is the capacity of buf as a 32-bit int, so buffers above int.MaxValue bytes cannot
		/// be described. The int result comes straight from the export, so any success or length
		/// meaning is defined on the native side.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_C2SCountry_serialize_to_buf",CallingConvention=CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);


		/// <summary>
		/// The raw presence flag is a 32-bit int. It stays private so callers read presence only
		/// through the bool wrapper.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_subid",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_subid(IntPtr obj);
		public static bool has_subid(IntPtr obj)
		{
			// Only the exact value 1 maps to true. A native return of 1 gives true, while 0 gives
			// false, and so would -1 or 2.
			return _has_subid(obj) == 1;
		}

		/// <summary>
		/// Takes any 32-bit int. Nothing here checks it against WarSubID or the constants above, so
		/// an unlisted value such as 99 is forwarded as is.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_C2SCountry_set_subid",CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_subid(IntPtr obj, int val);

		/// <summary>
		/// Returns a plain int whether or not the field is present. Call has_subid first when an
		/// absent field must be told apart from a stored value.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_subid",CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_subid(IntPtr obj);



		/// <summary>
		/// Each sub-message slot below follows one pattern: a private int presence export, a public
		/// bool wrapper that is true only for 1, and a get_ export that returns a handle. No set_
		/// export is bound for these slots, so a caller reaches one only through its get_ handle.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_request_candidate_list",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_request_candidate_list(IntPtr obj);
		public static bool has_request_candidate_list(IntPtr obj)
		{
			return _has_request_candidate_list(obj) == 1;
		}

		/// <summary>
		/// The returned IntPtr is not compared with IntPtr.Zero here. No Free binding in this class
		/// takes it, so its lifetime is governed on the native side.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_request_candidate_list",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_request_candidate_list(IntPtr obj);



		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_candidate_list",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_candidate_list(IntPtr obj);
		public static bool has_candidate_list(IntPtr obj)
		{
			return _has_candidate_list(obj) == 1;
		}

		/// <summary>
		/// By export name, this handle matches the Proto_C2SCountry_CandidateList_ functions bound
		/// in the CandidateList class below. Pass it there to read candidates and vote times.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_candidate_list",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_candidate_list(IntPtr obj);



		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_vote",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_vote(IntPtr obj);
		/// <summary>
		/// This wrapper, like the others, adds only the comparison with 1. It neither caches the
		/// result nor checks the handle before the native call.
		/// </summary>
		public static bool has_vote(IntPtr obj)
		{
			return _has_vote(obj) == 1;
		}

		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_vote",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_vote(IntPtr obj);



		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_update_candidate",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_update_candidate(IntPtr obj);
		public static bool has_update_candidate(IntPtr obj)
		{
			return _has_update_candidate(obj) == 1;
		}

		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_update_candidate",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_update_candidate(IntPtr obj);



		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_request_official_list",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_request_official_list(IntPtr obj);
		public static bool has_request_official_list(IntPtr obj)
		{
			return _has_request_official_list(obj) == 1;
		}

		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_request_official_list",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_request_official_list(IntPtr obj);



		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_official_list",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_official_list(IntPtr obj);
		public static bool has_official_list(IntPtr obj)
		{
			return _has_official_list(obj) == 1;
		}

		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_official_list",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_official_list(IntPtr obj);



		/// <summary>
		/// Presence and value for daily_pay are read through two separate exports. A caller who
		/// tests has_daily_pay and then calls get_daily_pay makes two native calls on the same
		/// handle.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_daily_pay",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_daily_pay(IntPtr obj);
		public static bool has_daily_pay(IntPtr obj)
		{
			return _has_daily_pay(obj) == 1;
		}

		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_daily_pay",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_daily_pay(IntPtr obj);



		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_disable_chat",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_disable_chat(IntPtr obj);
		public static bool has_disable_chat(IntPtr obj)
		{
			return _has_disable_chat(obj) == 1;
		}

		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_disable_chat",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_disable_chat(IntPtr obj);



		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_send_king_gift",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_send_king_gift(IntPtr obj);
		public static bool has_send_king_gift(IntPtr obj)
		{
			return _has_send_king_gift(obj) == 1;
		}

		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_send_king_gift",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_send_king_gift(IntPtr obj);



		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_get_king_gift",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_get_king_gift(IntPtr obj);
		public static bool has_get_king_gift(IntPtr obj)
		{
			return _has_get_king_gift(obj) == 1;
		}

		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_get_king_gift",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_get_king_gift(IntPtr obj);



		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_declare_war",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_declare_war(IntPtr obj);
		/// <summary>
		/// has_declare_war tests only this slot. It does not consult subid, so subid and the
		/// presence flags are read independently.
		/// </summary>
		public static bool has_declare_war(IntPtr obj)
		{
			return _has_declare_war(obj) == 1;
		}

		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_declare_war",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_declare_war(IntPtr obj);



		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_publish_quest",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_publish_quest(IntPtr obj);
		public static bool has_publish_quest(IntPtr obj)
		{
			return _has_publish_quest(obj) == 1;
		}

		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_publish_quest",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_publish_quest(IntPtr obj);



		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_request_reput_rank",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_request_reput_rank(IntPtr obj);
		public static bool has_request_reput_rank(IntPtr obj)
		{
			return _has_request_reput_rank(obj) == 1;
		}

		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_request_reput_rank",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_request_reput_rank(IntPtr obj);



		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_reput_rank",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_reput_rank(IntPtr obj);
		public static bool has_reput_rank(IntPtr obj)
		{
			return _has_reput_rank(obj) == 1;
		}

		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_reput_rank",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_reput_rank(IntPtr obj);



		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_king_attired",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_king_attired(IntPtr obj);
		public static bool has_king_attired(IntPtr obj)
		{
			return _has_king_attired(obj) == 1;
		}

		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_king_attired",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_king_attired(IntPtr obj);



		/// <summary>
		/// The WarSubID values at the top of this class are a separate numeric set from this slot's
		/// constant, which is 17.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_country_war",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_country_war(IntPtr obj);
		public static bool has_country_war(IntPtr obj)
		{
			return _has_country_war(obj) == 1;
		}

		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_country_war",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_country_war(IntPtr obj);



		[DllImport("libproto",EntryPoint="Proto_C2SCountry_has_country_melee",CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_country_melee(IntPtr obj);
		public static bool has_country_melee(IntPtr obj)
		{
			return _has_country_melee(obj) == 1;
		}

		/// <summary>
		/// By export name, this handle fits the CountryMelee class below, for example
		/// CountryMelee.get_subid on the returned pointer.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_C2SCountry_get_country_melee",CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_country_melee(IntPtr obj);






		/// <summary>
		/// Binds a nested message with a repeated candidates field and two 64-bit vote time fields.
		/// It has its own Create, Free, Parse and Serialize exports, so a caller can build or
		/// decode it apart from a parent message.
		/// </summary>
		public class CandidateList  
		{



			[DllImport("libproto",EntryPoint="create_Proto_C2SCountry_CandidateList",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr Create();

			[DllImport("libproto",EntryPoint="free_Proto_C2SCountry_CandidateList",CallingConvention=CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);

			[DllImport("libproto",EntryPoint="clear_Proto_C2SCountry_CandidateList",CallingConvention=CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport("libproto",EntryPoint="copyfrom_Proto_C2SCountry_CandidateList",CallingConvention=CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CandidateList_parse_from_buf",CallingConvention=CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);

			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CandidateList_serialize_to_buf",CallingConvention=CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);


			/// <summary>
			/// Read this count before looping over get_candidates. The index passed there is not
			/// range-checked on the managed side, so the loop bound has to come from here.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CandidateList_size_candidates",CallingConvention=CallingConvention.Cdecl)]
			public static extern int candidates_size(IntPtr obj);
			
			/// <summary>
			/// Takes only the parent handle and returns a handle. The entry is therefore filled
			/// through the returned pointer rather than passed in as a value.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CandidateList_add_candidates",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr add_candidates(IntPtr obj);

			/// <summary>
			/// index is a 32-bit int forwarded unchanged. A negative value or a value at or above
			/// candidates_size reaches the native call without any managed check.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CandidateList_get_candidates",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_candidates(IntPtr obj, int index);


			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CandidateList_has_vote_begin_time",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_vote_begin_time(IntPtr obj);
			public static bool has_vote_begin_time(IntPtr obj)
			{
				// As with every has_ wrapper, only a native return of exactly 1 yields true.
				return _has_vote_begin_time(obj) == 1;
			}

			/// <summary>
			/// C# long marshals as a 64-bit integer, so the value crosses without truncation. No
			/// conversion happens here, so its unit and epoch are whatever the native field stores.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CandidateList_set_vote_begin_time",CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_vote_begin_time(IntPtr obj, long val);

			/// <summary>
			/// Returns the stored 64-bit value without a presence check. Pair it with
			/// has_vote_begin_time to tell an unset field from a real value.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CandidateList_get_vote_begin_time",CallingConvention=CallingConvention.Cdecl)]
			public static extern long get_vote_begin_time(IntPtr obj);



			/// <summary>
			/// Begin and end times have separate presence flags and setters. Nothing here requires
			/// end to be set, or to be later than begin, when begin is set.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CandidateList_has_vote_end_time",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_vote_end_time(IntPtr obj);
			public static bool has_vote_end_time(IntPtr obj)
			{
				return _has_vote_end_time(obj) == 1;
			}

			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CandidateList_set_vote_end_time",CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_vote_end_time(IntPtr obj, long val);

			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CandidateList_get_vote_end_time",CallingConvention=CallingConvention.Cdecl)]
			public static extern long get_vote_end_time(IntPtr obj);

	}


		/// <summary>
		/// Binds a nested message with its own subid and fourteen sub-message slots, named by the
		/// constants 2 to 15. These values form a set separate from the outer class, so 2 is
		/// summary_req here but request_candidate_list outside.
		/// </summary>
		public class CountryMelee  
		{

			/// <summary>
			/// Constants rise by one from 2 to 15 with no gaps. Most request names have a matching
			/// response name a step above, such as rank_req 5 and rank_resp 6.
			/// </summary>
			public const int summary_req = 2;
			public const int summary_resp = 3;
			public const int enter_req = 4;
			public const int rank_req = 5;
			public const int rank_resp = 6;
			public const int my_rank_info = 7;
			public const int occupy_req = 8;
			public const int occupy_resp = 9;
			public const int log_req = 10;
			public const int log_resp = 11;
			public const int buy_item_rep = 12;
			public const int buy_item_resp = 13;
			public const int award_req = 14;
			/// <summary>
			/// 15 is the highest constant in this class. end has the same has_ and get_ handle pair
			/// as the other slots.
			/// </summary>
			public const int end = 15;


			[DllImport("libproto",EntryPoint="create_Proto_C2SCountry_CountryMelee",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr Create();

			[DllImport("libproto",EntryPoint="free_Proto_C2SCountry_CountryMelee",CallingConvention=CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);

			[DllImport("libproto",EntryPoint="clear_Proto_C2SCountry_CountryMelee",CallingConvention=CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport("libproto",EntryPoint="copyfrom_Proto_C2SCountry_CountryMelee",CallingConvention=CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_parse_from_buf",CallingConvention=CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);

			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_serialize_to_buf",CallingConvention=CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);


			/// <summary>
			/// This is a separate export from the outer message's subid. A value set on the outer
			/// message says nothing about this one, and the reverse holds too.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_has_subid",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_subid(IntPtr obj);
			public static bool has_subid(IntPtr obj)
			{
				// The same exact-match-to-1 rule as the outer wrappers applies. Any other int,
				// including 0, reads as absent.
				return _has_subid(obj) == 1;
			}

			/// <summary>
			/// Any int is forwarded unchanged. Nothing at this level checks it against the
			/// constants above or against WarSubID.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_set_subid",CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_subid(IntPtr obj, int val);

			/// <summary>
			/// Returns an int even when no subid is present, so check has_subid first if absence
			/// matters.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_get_subid",CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_subid(IntPtr obj);



			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_has_summary_req",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_summary_req(IntPtr obj);
			public static bool has_summary_req(IntPtr obj)
			{
				return _has_summary_req(obj) == 1;
			}

			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_get_summary_req",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_summary_req(IntPtr obj);



			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_has_summary_resp",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_summary_resp(IntPtr obj);
			public static bool has_summary_resp(IntPtr obj)
			{
				return _has_summary_resp(obj) == 1;
			}

			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_get_summary_resp",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_summary_resp(IntPtr obj);



			/// <summary>
			/// Unlike summary, rank, occupy, log and buy_item, the enter slot has only a request
			/// accessor pair in this class and no response pair.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_has_enter_req",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_enter_req(IntPtr obj);
			public static bool has_enter_req(IntPtr obj)
			{
				return _has_enter_req(obj) == 1;
			}

			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_get_enter_req",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_enter_req(IntPtr obj);



			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_has_rank_req",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_rank_req(IntPtr obj);
			public static bool has_rank_req(IntPtr obj)
			{
				return _has_rank_req(obj) == 1;
			}

			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_get_rank_req",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_rank_req(IntPtr obj);



			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_has_rank_resp",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_rank_resp(IntPtr obj);
			public static bool has_rank_resp(IntPtr obj)
			{
				return _has_rank_resp(obj) == 1;
			}

			/// <summary>
			/// Like every get_ here, this returns a handle rather than data. There is no bound
			/// nested class for rank_resp in this class, so the pointer is opaque at this level.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_get_rank_resp",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_rank_resp(IntPtr obj);



			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_has_my_rank_info",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_my_rank_info(IntPtr obj);
			public static bool has_my_rank_info(IntPtr obj)
			{
				return _has_my_rank_info(obj) == 1;
			}

			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_get_my_rank_info",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_my_rank_info(IntPtr obj);



			/// <summary>
			/// occupy_req and occupy_resp are two independent slots, each with its own presence
			/// flag. Both may be tested on the same handle.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_has_occupy_req",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_occupy_req(IntPtr obj);
			public static bool has_occupy_req(IntPtr obj)
			{
				return _has_occupy_req(obj) == 1;
			}

			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_get_occupy_req",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_occupy_req(IntPtr obj);



			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_has_occupy_resp",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_occupy_resp(IntPtr obj);
			public static bool has_occupy_resp(IntPtr obj)
			{
				return _has_occupy_resp(obj) == 1;
			}

			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_get_occupy_resp",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_occupy_resp(IntPtr obj);



			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_has_log_req",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_log_req(IntPtr obj);
			public static bool has_log_req(IntPtr obj)
			{
				return _has_log_req(obj) == 1;
			}

			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_get_log_req",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_log_req(IntPtr obj);



			/// <summary>
			/// log_resp presence is read with one native call per has_ query, and nothing is cached
			/// between calls.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_has_log_resp",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_log_resp(IntPtr obj);
			public static bool has_log_resp(IntPtr obj)
			{
				return _has_log_resp(obj) == 1;
			}

			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_get_log_resp",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_log_resp(IntPtr obj);



			/// <summary>
			/// The spelling buy_item_rep is used consistently in the constant, the wrapper and the
			/// export name. Any search or caller must use that exact spelling.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_has_buy_item_rep",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_buy_item_rep(IntPtr obj);
			public static bool has_buy_item_rep(IntPtr obj)
			{
				return _has_buy_item_rep(obj) == 1;
			}

			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_get_buy_item_rep",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_buy_item_rep(IntPtr obj);



			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_has_buy_item_resp",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_buy_item_resp(IntPtr obj);
			public static bool has_buy_item_resp(IntPtr obj)
			{
				return _has_buy_item_resp(obj) == 1;
			}

			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_get_buy_item_resp",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_buy_item_resp(IntPtr obj);



			/// <summary>
			/// award_req, like enter_req, has only a request slot and no paired response slot in
			/// this class.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_has_award_req",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_award_req(IntPtr obj);
			public static bool has_award_req(IntPtr obj)
			{
				return _has_award_req(obj) == 1;
			}

			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_get_award_req",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_award_req(IntPtr obj);



			/// <summary>
			/// end is reached through has_end and get_end like any other slot. Its presence is a
			/// separate flag from subid.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_has_end",CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_end(IntPtr obj);
			public static bool has_end(IntPtr obj)
			{
				return _has_end(obj) == 1;
			}

			/// <summary>
			/// Returns a handle, not a flag. Use has_end to learn whether the slot is present
			/// before reading through this pointer.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SCountry_CountryMelee_get_end",CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_end(IntPtr obj);

	}

}

}
