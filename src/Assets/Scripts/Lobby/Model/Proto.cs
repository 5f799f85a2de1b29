/*
 * Declares managed entry points for client-to-server activity messages whose data lives in the
 * native libproto library. Each nested class maps one message type, and every object is passed
 * around as an IntPtr handle to native memory. To send, a caller uses Create to get a handle, set_
 * calls to fill scalar fields, Serialize into a buffer it supplies, then Free. To receive, it uses
 * Create, Parse from a buffer, has_ and get_ reads, then Free. Presence checks wrap private native
 * calls that return an int, and the one string getter copies native bytes into a managed string.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;
using System.Text;
public partial class Proto{
	public partial class C2SActivity{
		/// <summary>
		/// Wraps the native EliteDungeon message: an int subid plus two nested messages, finished
		/// and one_key_wipe, which are read back as handles rather than values.
		/// </summary>
		public class EliteDungeon{
			/// <summary>
			/// Constants named after the two nested-message fields; nothing in this class reads
			/// them, so their values matter only to callers that compare against them.
			/// </summary>
			public const int finished=2;
			public const int one_key_wipe=3;
			/// <summary>
			/// Allocates a native message and returns its handle. The managed side holds only the
			/// IntPtr, so the garbage collector never reclaims the native object and each handle
			/// from Create needs a matching Free.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_EliteDungeon", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();

			/// <summary>
			/// After this call the IntPtr variable still holds the old address, so clearing it
			/// keeps a freed handle from being passed to later calls.
			/// </summary>
			[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_EliteDungeon", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			/// <summary>
			/// Works on an existing handle, so one object can be refilled or parsed again without
			/// another Create and Free.
			/// </summary>
			[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_EliteDungeon", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			/// <summary>
			/// Destination comes first: obj receives the contents of from. The entry point is
			/// specific to this message type, so both handles must come from this class's Create.
			/// </summary>
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_EliteDungeon", CallingConvention = CallingConvention.Cdecl)]			
			public static extern void CopyFrom(IntPtr obj,IntPtr from);

			/// <summary>
			/// Reads size bytes at buf into obj. Because buf is a raw address, a managed byte array
			/// must be pinned or copied to unmanaged memory first. The int result is returned
			/// unchanged from native code.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_EliteDungeon_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj,IntPtr buf,int size);
			/// <summary>
			/// Writes obj into the size bytes at buf and returns the native int result. The caller
			/// owns the buffer and must make it large enough for the encoded message.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_EliteDungeon_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj,IntPtr buf,int size);

			/// <summary>
			/// Kept private so that callers get a bool through has_subid instead of the raw int.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_EliteDungeon_has_subid", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_subid(IntPtr obj);
			/// <summary>
			/// The value goes straight to native code; managed code does no range check.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_EliteDungeon_set_subid", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_subid(IntPtr obj,int val);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_EliteDungeon_get_subid", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_subid(IntPtr obj);
			/// <summary>
			/// Only an exact 1 counts as present: a native result of 1 gives true, and 0 or any
			/// other value, such as 2 or -1, gives false.
			/// </summary>
			public static bool has_subid(IntPtr obj){
				return _has_subid(obj)==1;
			}
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_EliteDungeon_has_finished", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_finished(IntPtr obj);
			/// <summary>
			/// Returns a handle to the nested finished message. No setter is declared, so callers
			/// work with the nested message through this handle.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_EliteDungeon_get_finished", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_finished(IntPtr obj);
			public static bool has_finished(IntPtr obj){
				return _has_finished(obj)==1;
			}
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_EliteDungeon_has_one_key_wipe", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_one_key_wipe(IntPtr obj);
			/// <summary>
			/// Same shape as get_finished: an IntPtr to the nested message, whose presence is
			/// checked with has_one_key_wipe.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_EliteDungeon_get_one_key_wipe", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_one_key_wipe(IntPtr obj);
			public static bool has_one_key_wipe(IntPtr obj){
				return _has_one_key_wipe(obj)==1;
			}
		}
		/// <summary>
		/// Wraps the native FreeTreasure message. It holds an int subid and four nested-message
		/// handles named like the constants below. It also declares three nested types, RankInfo,
		/// RankList and UpdateData, each with its own Create, Free and field accessors.
		/// </summary>
		public class FreeTreasure{
			/// <summary>
			/// Constants named after the getters enter, update, query_rank and load_rank_list; no
			/// code in this file reads them.
			/// </summary>
			public const int enter=2;
			public const int update=3;
			public const int query_rank=4;
			public const int load_rank_list=5;
			[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_FreeTreasure", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			/// <summary>
			/// Wraps one native rank entry with rank, player_name, score, kill_count and box_count.
			/// Each int field follows the set_, get_ and has_ pattern. player_name is the
			/// exception: its getter goes through a managed wrapper that decodes text.
			/// </summary>
			public class RankInfo{
				/// <summary>
				/// Gives a standalone entry with its own lifetime, separate from any list; it needs
				/// its own Free.
				/// </summary>
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_FreeTreasure_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_FreeTreasure_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_FreeTreasure_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_FreeTreasure_RankInfo", CallingConvention = CallingConvention.Cdecl)]			
				public static extern void CopyFrom(IntPtr obj,IntPtr from);

				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj,IntPtr buf,int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj,IntPtr buf,int size);

				/// <summary>
				/// Private for the same reason as the other presence checks: has_rank turns the int
				/// into a bool, and only an exact 1 means true.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_has_rank", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_rank(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_set_rank", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_rank(IntPtr obj,int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_get_rank", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_rank(IntPtr obj);
				public static bool has_rank(IntPtr obj){
					return _has_rank(obj)==1;
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_has_player_name", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_player_name(IntPtr obj);
				/// <summary>
				/// The string is marshaled as a UTF-16 wide-character pointer, while
				/// get_player_name decodes the returned bytes as UTF-8. Each direction of the
				/// boundary has its own encoding, and native code decides how it stores the text.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_set_player_name", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_player_name(IntPtr obj,[MarshalAs(UnmanagedType.LPWStr)]string str);
				/// <summary>
				/// Returns a pointer to the name's bytes and writes their count into len. It stays
				/// private because the raw pointer only makes sense together with that length.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_get_player_name", CallingConvention = CallingConvention.Cdecl)]
				private static extern IntPtr _get_player_name(IntPtr obj,ref int len);
				public static bool has_player_name(IntPtr obj){
					return _has_player_name(obj)==1;
				}
				/// <summary>
				/// Gets the pointer and the byte count from native code in a single call, copies
				/// that many bytes, and decodes them. The bytes need no terminator, because the
				/// count alone sets where the text ends.
				/// </summary>
				public static string get_player_name(IntPtr obj){
					// Starts at 0 and is overwritten by the native call through the ref parameter.
					int len=0;
					IntPtr pStr=_get_player_name(obj,ref len);
					// The array is sized from the native count. When the count is 0, an empty
					// array decodes to an empty string.
					byte[] data=new byte[len];
					// Copies into managed memory, so the returned string does not depend on the
					// native buffer once this method returns.
					Marshal.Copy(pStr,data,0,len);
					// Decodes as UTF-8. For example, a len of 3 holding the three-byte encoding of
					// one CJK character gives a one-character string, while 5 ASCII bytes give
					// five characters.
					return Encoding.UTF8.GetString(data);
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_has_score", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_score(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_set_score", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_score(IntPtr obj,int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_get_score", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_score(IntPtr obj);
				public static bool has_score(IntPtr obj){
					return _has_score(obj)==1;
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_has_kill_count", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_kill_count(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_set_kill_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_kill_count(IntPtr obj,int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_get_kill_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_kill_count(IntPtr obj);
				public static bool has_kill_count(IntPtr obj){
					return _has_kill_count(obj)==1;
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_has_box_count", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_box_count(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_set_box_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_box_count(IntPtr obj,int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankInfo_get_box_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_box_count(IntPtr obj);
				public static bool has_box_count(IntPtr obj){
					return _has_box_count(obj)==1;
				}
			}

			/// <summary>
			/// Wraps a native list of info entries. Entries are reached only by handle, through
			/// add_info and get_info.
			/// </summary>
			public class RankList{
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_FreeTreasure_RankList", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_FreeTreasure_RankList", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_FreeTreasure_RankList", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_FreeTreasure_RankList", CallingConvention = CallingConvention.Cdecl)]			
				public static extern void CopyFrom(IntPtr obj,IntPtr from);

				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankList_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj,IntPtr buf,int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj,IntPtr buf,int size);

				/// <summary>
				/// The native export is named size_info, but the managed method is info_size. It
				/// returns the entry count reported by native code, which sets the bound for loops
				/// over get_info.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankList_size_info", CallingConvention = CallingConvention.Cdecl)]
				public static extern int info_size(IntPtr obj);
				/// <summary>
				/// Returns a handle to a newly added entry; callers fill that entry through the
				/// handle, not through any setter on the list.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankList_add_info", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr add_info(IntPtr obj);
				/// <summary>
				/// Looks up an entry by position. Managed code does no index check, so callers must
				/// stay within the count from info_size.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_RankList_get_info", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr get_info(IntPtr obj,int index);
			}

			/// <summary>
			/// Wraps the native update payload: score, kill_count and four box counters. All six
			/// fields are ints that follow the same set_, get_ and has_ pattern.
			/// </summary>
			public class UpdateData{
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_FreeTreasure_UpdateData", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_FreeTreasure_UpdateData", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_FreeTreasure_UpdateData", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_FreeTreasure_UpdateData", CallingConvention = CallingConvention.Cdecl)]			
				public static extern void CopyFrom(IntPtr obj,IntPtr from);

				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj,IntPtr buf,int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj,IntPtr buf,int size);

				/// <summary>
				/// This score belongs to UpdateData and uses its own entry point, separate from
				/// RankInfo's score, even though the method names are the same.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_has_score", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_score(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_set_score", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_score(IntPtr obj,int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_get_score", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_score(IntPtr obj);
				public static bool has_score(IntPtr obj){
					return _has_score(obj)==1;
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_has_kill_count", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_kill_count(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_set_kill_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_kill_count(IntPtr obj,int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_get_kill_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_kill_count(IntPtr obj);
				public static bool has_kill_count(IntPtr obj){
					return _has_kill_count(obj)==1;
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_has_silver_box_count", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_silver_box_count(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_set_silver_box_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_silver_box_count(IntPtr obj,int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_get_silver_box_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_silver_box_count(IntPtr obj);
				public static bool has_silver_box_count(IntPtr obj){
					return _has_silver_box_count(obj)==1;
				}
				/// <summary>
				/// The spelling glod is part of the native export name. The C# method could be
				/// renamed, but the EntryPoint string must stay exactly as written for the call to
				/// resolve.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_has_glod_box_count", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_glod_box_count(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_set_glod_box_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_glod_box_count(IntPtr obj,int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_get_glod_box_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_glod_box_count(IntPtr obj);
				public static bool has_glod_box_count(IntPtr obj){
					return _has_glod_box_count(obj)==1;
				}
				/// <summary>
				/// Like the other counters, this takes and returns an int with no managed-side
				/// check.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_has_masonry_box_count", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_masonry_box_count(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_set_masonry_box_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_masonry_box_count(IntPtr obj,int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_get_masonry_box_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_masonry_box_count(IntPtr obj);
				public static bool has_masonry_box_count(IntPtr obj){
					return _has_masonry_box_count(obj)==1;
				}
				/// <summary>
				/// Last of the four box counters; its has_ wrapper follows the same exact-1 rule.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_has_king_box_count", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_king_box_count(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_set_king_box_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_king_box_count(IntPtr obj,int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_UpdateData_get_king_box_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_king_box_count(IntPtr obj);
				public static bool has_king_box_count(IntPtr obj){
					return _has_king_box_count(obj)==1;
				}
			}
			/// <summary>
			/// Declared after the nested types, but it belongs to FreeTreasure and takes handles
			/// from FreeTreasure.Create. The nested types each declare their own Free with a
			/// different entry point.
			/// </summary>
			[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_FreeTreasure", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);

			[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_FreeTreasure", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);

			[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_FreeTreasure", CallingConvention = CallingConvention.Cdecl)]			
			public static extern void CopyFrom(IntPtr obj,IntPtr from);

			/// <summary>
			/// Parses the whole FreeTreasure message; the nested parts are then read through the
			/// get_ handles below.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj,IntPtr buf,int size);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj,IntPtr buf,int size);

			/// <summary>
			/// Same subid pattern as EliteDungeon, but bound to FreeTreasure's own entry points.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_has_subid", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_subid(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_set_subid", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_subid(IntPtr obj,int val);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_get_subid", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_subid(IntPtr obj);
			public static bool has_subid(IntPtr obj){
				return _has_subid(obj)==1;
			}
			/// <summary>
			/// Private presence check behind has_enter; a native 1 maps to true.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_has_enter", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_enter(IntPtr obj);
			/// <summary>
			/// Returns a handle to the nested enter message, not a value; no setter is declared.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_get_enter", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_enter(IntPtr obj);
			public static bool has_enter(IntPtr obj){
				return _has_enter(obj)==1;
			}
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_has_update", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_update(IntPtr obj);
			/// <summary>
			/// Handle to the nested update message. The nested UpdateData type is declared above,
			/// but these wrappers leave it to the caller to pair this handle with the right
			/// accessors.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_get_update", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_update(IntPtr obj);
			public static bool has_update(IntPtr obj){
				return _has_update(obj)==1;
			}
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_has_query_rank", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_query_rank(IntPtr obj);
			/// <summary>
			/// Handle to the nested query_rank message, checked with has_query_rank.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_get_query_rank", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_query_rank(IntPtr obj);
			public static bool has_query_rank(IntPtr obj){
				return _has_query_rank(obj)==1;
			}
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_has_load_rank_list", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_load_rank_list(IntPtr obj);
			/// <summary>
			/// Handle to the nested load_rank_list message, the last of the four named by the
			/// constants at the top of FreeTreasure.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_FreeTreasure_get_load_rank_list", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_load_rank_list(IntPtr obj);
			public static bool has_load_rank_list(IntPtr obj){
				return _has_load_rank_list(obj)==1;
			}
		}
		public partial class GroupDungeon{
			/// <summary>
			/// Constants named after the enter, gathe_info and kill_count nested messages. The
			/// spelling gathe_info matches the native entry points below.
			/// </summary>
			public const int enter=2;
			public const int gathe_info=3;
			public const int kill_count=4;
			/// <summary>
			/// Same lifecycle as the other messages: each handle from Create needs a matching Free.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_GroupDungeon", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();

			[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_GroupDungeon", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_GroupDungeon", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_GroupDungeon", CallingConvention = CallingConvention.Cdecl)]			
			public static extern void CopyFrom(IntPtr obj,IntPtr from);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj,IntPtr buf,int size);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj,IntPtr buf,int size);

			/// <summary>
			/// subid follows the same int pattern as in the other two activity classes.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_has_subid", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_subid(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_set_subid", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_subid(IntPtr obj,int val);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_get_subid", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_subid(IntPtr obj);
			public static bool has_subid(IntPtr obj){
				return _has_subid(obj)==1;
			}
			/// <summary>
			/// Private presence check for enter; the nested message itself is read through
			/// get_enter.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_has_enter", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_enter(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_get_enter", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_enter(IntPtr obj);
			/// <summary>
			/// Private presence check for gathe_info, whose nested message is returned as a handle
			/// by get_gathe_info.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_has_gathe_info", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_gathe_info(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_get_gathe_info", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_gathe_info(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_has_kill_count", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_kill_count(IntPtr obj);
			/// <summary>
			/// Here kill_count is a nested message, and the getter returns a handle.
			/// UpdateData.get_kill_count, by contrast, returns an int.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_get_kill_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_kill_count(IntPtr obj);
		}
	}
}
