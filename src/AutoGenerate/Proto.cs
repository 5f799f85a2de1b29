/*
 * Exposes a native message library to C# as static functions that work on opaque IntPtr handles.
 * Each nested class covers one message type: Create, Free, Clear and CopyFrom manage its lifetime,
 * Parse and Serialize move it to and from raw buffers, and per-field functions read and write its
 * contents. A handle comes from Create or from a getter and is passed back into every call, while
 * the C# side keeps no state of its own. Native int flags become bool by comparing with 1, and a
 * string comes back as a pointer plus a byte length that is copied and decoded as UTF-8.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto {
	public partial class C2SActivity {
		public partial class CostAmount {
			/// <summary>
			/// Holds two repeated fields: index, a list of ints, and flag, a list of bools. They
			/// are filled with add_index and add_flag, counted with index_size and flag_size, and
			/// read back by position. The two lists are counted and indexed separately, so a caller
			/// that treats them as parallel must add to both in the same order.
			/// </summary>
			public class FlagInfo {
				/// <summary>
				/// Returns a handle to a new native object. The garbage collector does not track an
				/// IntPtr, so this handle has to be handed to Free explicitly.
				/// </summary>
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_CostAmount_FlagInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create();
			
				/// <summary>
				/// Pairs with Create. Handles obtained from field getters such as get_ready or
				/// add_equip are not created here, and nothing in this class pairs them with Free.
				/// </summary>
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_CostAmount_FlagInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);
			
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_CostAmount_FlagInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);
			
				/// <summary>
				/// The destination comes first and the source second. Swapping the two arguments
				/// copies in the wrong direction.
				/// </summary>
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_CostAmount_FlagInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(IntPtr obj, IntPtr from);
			
				/// <summary>
				/// Reads size bytes from unmanaged memory at buf. A managed byte[] must first be
				/// pinned or copied out, for example with Marshal.AllocHGlobal and Marshal.Copy,
				/// because only a raw address is passed. The int result is returned as it is and is
				/// not interpreted on this side.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_FlagInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj, IntPtr buf, int size);
			
				/// <summary>
				/// Writes into a buffer that the caller allocates, with size as its capacity. As
				/// with Parse, the int result is passed through unchanged.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_FlagInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
			
				/// <summary>
				/// The C# name reverses the native one: index_size calls the size_index entry
				/// point. Keep this in mind when searching the native exports.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_FlagInfo_size_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern int index_size(IntPtr obj);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_FlagInfo_add_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern void add_index(IntPtr obj, int val);
			
				/// <summary>
				/// The position goes straight to native code with no bounds check in C#. Callers
				/// should keep it within the count that index_size reports.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_FlagInfo_get_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_index(IntPtr obj, int index);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_FlagInfo_size_flag", CallingConvention = CallingConvention.Cdecl)]
				public static extern int flag_size(IntPtr obj);
			
				/// <summary>
				/// Kept private because the native side takes an int. Callers use the bool wrapper
				/// below instead.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_FlagInfo_add_flag", CallingConvention = CallingConvention.Cdecl)]
				private static extern void _add_flag(IntPtr obj, int val);

				public static void add_flag(IntPtr obj, bool val)
				{
					// Maps true to 1 and false to 0, which matches the == 1 test that get_flag
					// applies when reading.
					_add_flag(obj, val ? 1 : 0);
				}
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CostAmount_FlagInfo_get_flag", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _get_flag(IntPtr obj, int index);

				public static bool get_flag(IntPtr obj, int index)
				{
					// Only an exact 1 counts as true. A native result of 2 or -1 would come back
					// as false, not true.
					return _get_flag(obj, index) == 1;
				}
			}
		}

		/// <summary>
		/// Wraps a message with one scalar field, subid, and five nested-message fields. Each
		/// nested field is reached through a has_ check and a getter that returns a handle.
		/// </summary>
		public class CrossArena {
			/// <summary>
			/// These constants share their names with the five nested-message accessors below. The
			/// scalar field subid has no constant, and no code in this class reads them.
			/// </summary>
			public const int ready = 2;
			public const int query_rank = 3;
			public const int rank_list = 4;
			public const int my_rank = 5;
			public const int cross_arena_ext_data = 6;

			[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_CrossArena", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
		
			[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_CrossArena", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
		
			[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_CrossArena", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
		
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_CrossArena", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
		
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_has_subid", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_subid(IntPtr obj);

			/// <summary>
			/// Returns true only when the native flag equals 1. Check it before get_subid whenever
			/// an unset field must be told apart from whatever value get_subid returns.
			/// </summary>
			public static bool has_subid(IntPtr obj)
			{
				return _has_subid(obj) == 1;
			}

			/// <summary>
			/// Takes a plain int and needs no conversion. The native side receives the value as it
			/// is.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_set_subid", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_subid(IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_get_subid", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_subid(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_has_ready", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_ready(IntPtr obj);

			/// <summary>
			/// Follows the same == 1 rule as the other has_ wrappers.
			/// </summary>
			public static bool has_ready(IntPtr obj)
			{
				return _has_ready(obj) == 1;
			}

			/// <summary>
			/// Returns a handle to a nested message rather than a value. Any further reads or
			/// writes go through functions that take that handle.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_get_ready", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_ready(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_has_query_rank", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_query_rank(IntPtr obj);

			/// <summary>
			/// Follows the same == 1 rule as has_ready.
			/// </summary>
			public static bool has_query_rank(IntPtr obj)
			{
				return _has_query_rank(obj) == 1;
			}

			/// <summary>
			/// Returns a handle like get_ready does, and no field value crosses into C# here.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_get_query_rank", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_query_rank(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_has_rank_list", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_rank_list(IntPtr obj);

			/// <summary>
			/// Follows the same == 1 rule as has_ready.
			/// </summary>
			public static bool has_rank_list(IntPtr obj)
			{
				return _has_rank_list(obj) == 1;
			}

			/// <summary>
			/// Returns a handle to the nested rank_list part, and its contents are reached through
			/// further calls on that handle.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_get_rank_list", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_rank_list(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_has_my_rank", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_my_rank(IntPtr obj);

			/// <summary>
			/// Follows the same == 1 rule as has_ready.
			/// </summary>
			public static bool has_my_rank(IntPtr obj)
			{
				return _has_my_rank(obj) == 1;
			}

			/// <summary>
			/// Returns a handle to the nested my_rank part, read through further calls on that
			/// handle.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_get_my_rank", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_my_rank(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_has_cross_arena_ext_data", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_cross_arena_ext_data(IntPtr obj);

			/// <summary>
			/// Follows the same == 1 rule as has_ready.
			/// </summary>
			public static bool has_cross_arena_ext_data(IntPtr obj)
			{
				return _has_cross_arena_ext_data(obj) == 1;
			}

			/// <summary>
			/// Returns a handle to the nested cross_arena_ext_data part.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_get_cross_arena_ext_data", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_cross_arena_ext_data(IntPtr obj);
			/// <summary>
			/// Holds three scalar fields: rank and pk_count as ints and win_rate as a float. Each
			/// field has has_, set_ and get_ functions that work on one handle.
			/// </summary>
			public class MyRank {
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_CrossArena_MyRank", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create();
			
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_CrossArena_MyRank", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);
			
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_CrossArena_MyRank", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);
			
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_CrossArena_MyRank", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(IntPtr obj, IntPtr from);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_MyRank_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj, IntPtr buf, int size);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_MyRank_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_MyRank_has_rank", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_rank(IntPtr obj);

				/// <summary>
				/// Returns true only for a native result of exactly 1.
				/// </summary>
				public static bool has_rank(IntPtr obj)
				{
					return _has_rank(obj) == 1;
				}
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_MyRank_set_rank", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_rank(IntPtr obj, int val);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_MyRank_get_rank", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_rank(IntPtr obj);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_MyRank_has_win_rate", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_win_rate(IntPtr obj);

				public static bool has_win_rate(IntPtr obj)
				{
					return _has_win_rate(obj) == 1;
				}
			
				/// <summary>
				/// A C# float is marshalled as a 32-bit single. The native parameter has to be the
				/// same width, or the value will be garbled.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_MyRank_set_win_rate", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_win_rate(IntPtr obj, float val);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_MyRank_get_win_rate", CallingConvention = CallingConvention.Cdecl)]
				public static extern float get_win_rate(IntPtr obj);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_MyRank_has_pk_count", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_pk_count(IntPtr obj);

				/// <summary>
				/// Follows the same == 1 rule as has_rank.
				/// </summary>
				public static bool has_pk_count(IntPtr obj)
				{
					return _has_pk_count(obj) == 1;
				}
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_MyRank_set_pk_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_pk_count(IntPtr obj, int val);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_MyRank_get_pk_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_pk_count(IntPtr obj);
			}

			/// <summary>
			/// Holds the scalar fields rank, sn, occupation, camp, score and level, plus the string
			/// player_name and the repeated field equip. The equip entries are reached only through
			/// handles.
			/// </summary>
			public class RankInfo {
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_CrossArena_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create();
			
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_CrossArena_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);
			
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_CrossArena_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);
			
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_CrossArena_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(IntPtr obj, IntPtr from);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj, IntPtr buf, int size);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_has_rank", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_rank(IntPtr obj);

				/// <summary>
				/// Returns true only for a native result of exactly 1.
				/// </summary>
				public static bool has_rank(IntPtr obj)
				{
					return _has_rank(obj) == 1;
				}
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_set_rank", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_rank(IntPtr obj, int val);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_get_rank", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_rank(IntPtr obj);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_has_sn", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_sn(IntPtr obj);

				/// <summary>
				/// Follows the same == 1 rule as has_rank.
				/// </summary>
				public static bool has_sn(IntPtr obj)
				{
					return _has_sn(obj) == 1;
				}
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_set_sn", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_sn(IntPtr obj, int val);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_get_sn", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_sn(IntPtr obj);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_has_player_name", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_player_name(IntPtr obj);

				/// <summary>
				/// Follows the same == 1 rule as has_rank.
				/// </summary>
				public static bool has_player_name(IntPtr obj)
				{
					return _has_player_name(obj) == 1;
				}
			
				/// <summary>
				/// The string goes in as UTF-16 because of LPWStr, but get_player_name decodes the
				/// bytes it gets back as UTF-8. The encoding changes between the way in and the way
				/// out.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_set_player_name", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_player_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_get_player_name", CallingConvention = CallingConvention.Cdecl)]
				private static extern IntPtr _get_player_name(IntPtr obj, ref int len);

				public static string get_player_name(IntPtr obj)
				{
					// Starts at 0 and is overwritten by the native call before it is used.
					int len = 0;
					IntPtr ptr = _get_player_name(obj, ref len);
					// The buffer is sized by the byte count, not the character count. For example,
					// a 4-byte name reported as len 4 gets a 4-byte buffer.
					byte[] buffer = new byte[len];
					// Copies exactly len bytes out of native memory into the managed buffer, so
					// the decoded text does not depend on the pointer staying valid after this
					// line.
					Marshal.Copy(ptr, buffer, 0, len);
					// Byte and character counts can differ. For example, "Zoé" arrives as 4 bytes,
					// with é taking 2 in UTF-8, and decodes to 3 characters, while a len of 0
					// gives an empty string.
					return Encoding.UTF8.GetString(buffer);
				}
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_has_occupation", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_occupation(IntPtr obj);

				/// <summary>
				/// Follows the same == 1 rule as has_rank.
				/// </summary>
				public static bool has_occupation(IntPtr obj)
				{
					return _has_occupation(obj) == 1;
				}
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_set_occupation", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_occupation(IntPtr obj, int val);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_get_occupation", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_occupation(IntPtr obj);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_has_camp", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_camp(IntPtr obj);

				/// <summary>
				/// Follows the same == 1 rule as has_rank.
				/// </summary>
				public static bool has_camp(IntPtr obj)
				{
					return _has_camp(obj) == 1;
				}
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_set_camp", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_camp(IntPtr obj, int val);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_get_camp", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_camp(IntPtr obj);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_has_score", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_score(IntPtr obj);

				/// <summary>
				/// Follows the same == 1 rule as has_rank.
				/// </summary>
				public static bool has_score(IntPtr obj)
				{
					return _has_score(obj) == 1;
				}
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_set_score", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_score(IntPtr obj, int val);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_get_score", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_score(IntPtr obj);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_has_level", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_level(IntPtr obj);

				/// <summary>
				/// Follows the same == 1 rule as has_rank.
				/// </summary>
				public static bool has_level(IntPtr obj)
				{
					return _has_level(obj) == 1;
				}
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_set_level", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_level(IntPtr obj, int val);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_get_level", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_level(IntPtr obj);
			
				/// <summary>
				/// Gives the entry count for equip. Use it to bound the index passed to get_equip,
				/// since that index is not checked in C#.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_size_equip", CallingConvention = CallingConvention.Cdecl)]
				public static extern int equip_size(IntPtr obj);
			
				/// <summary>
				/// Takes no value and returns a handle instead. Whatever the new entry holds is
				/// then written through that handle.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_add_equip", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr add_equip(IntPtr obj);
			
				/// <summary>
				/// Returns a handle to the entry at the given position, not a copy of its data.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankInfo_get_equip", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr get_equip(IntPtr obj, int index);
			}

			/// <summary>
			/// Holds one repeated field, info, whose entries are handles counted by info_size. They
			/// are appended with add_info and read with get_info.
			/// </summary>
			public class RankList {
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_CrossArena_RankList", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create();
			
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_CrossArena_RankList", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);
			
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_CrossArena_RankList", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);
			
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_CrossArena_RankList", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(IntPtr obj, IntPtr from);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankList_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj, IntPtr buf, int size);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
			
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankList_size_info", CallingConvention = CallingConvention.Cdecl)]
				public static extern int info_size(IntPtr obj);
			
				/// <summary>
				/// Like add_equip, this takes no value. The returned handle is the only way to fill
				/// in the entry that was added.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankList_add_info", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr add_info(IntPtr obj);
			
				/// <summary>
				/// The index goes to native code unchecked. Keep it below the count from info_size.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossArena_RankList_get_info", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr get_info(IntPtr obj, int index);
			}
		}

		/// <summary>
		/// Holds a single int field, id, with the usual has_, set_ and get_ functions alongside the
		/// shared lifetime, parse and serialize calls.
		/// </summary>
		public class CrossEnter {
			[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_CrossEnter", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
		
			[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_CrossEnter", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
		
			[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_CrossEnter", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
		
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_CrossEnter", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
		
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossEnter_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossEnter_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossEnter_has_id", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_id(IntPtr obj);

			/// <summary>
			/// Returns true only for a native result of exactly 1.
			/// </summary>
			public static bool has_id(IntPtr obj)
			{
				return _has_id(obj) == 1;
			}
		
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossEnter_set_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_id(IntPtr obj, int val);
		
			/// <summary>
			/// Returns the raw int. Call has_id first when an unset id must be told apart from the
			/// value this returns.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_CrossEnter_get_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_id(IntPtr obj);
		}
	}
}
