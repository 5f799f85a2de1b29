/*
 * Managed bindings for native message objects in the "libproto" library, covering a Warlords
 * ranking entry and list and a WorldBoss message with its Influence and MyScore parts. The C#
 * classes hold no data of their own. Every message lives in native memory, and the static methods
 * take its IntPtr handle as their first argument. A typical round trip is Create, then the setters
 * or Parse to fill the object, then the getters or Serialize to read it back, then Free. Nested
 * and repeated fields come back as further IntPtr handles, which are then passed to the matching
 * nested class.
 */
using System;
using System.Runtime.InteropServices;
public partial class Proto
{
	public partial class C2SActivity {
		public partial class Warlords
		{
			/// <summary>
			/// Wraps one ranking entry with seven optional fields: player_sn, player_name, score,
			/// rank, camp, battlefield and combo_count. Each field has a has_, set_ and get_ method
			/// that forwards the handle to its own native entry point.
			/// </summary>
			public class RankInfo
			{
				/// <summary>
				/// Returns the handle that every other member of this class takes as obj. The
				/// garbage collector does not track an IntPtr, so the native object stays allocated
				/// until Free is called with this handle.
				/// </summary>
				[DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_Warlords_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
						
				/// <summary>
				/// Releases the object behind a handle from Create. Nothing on the managed side
				/// clears or tracks the IntPtr, so the caller must stop using it after this call.
				/// </summary>
				[DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_Warlords_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(System.IntPtr obj);
		
				[DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_Warlords_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(System.IntPtr obj);
				
				/// <summary>
				/// Argument order is destination first: obj receives the contents of from. Both
				/// must be handles of this same message type.
				/// </summary>
				[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_Warlords_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
				
				/// <summary>
				/// buf must be unmanaged memory, or pinned managed memory, holding size bytes,
				/// because an unpinned managed array can move. The int result is passed back
				/// unchanged from the native function.
				/// </summary>
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(System.IntPtr obj,System.IntPtr buf,int size);
				
				/// <summary>
				/// Writes into a buffer the caller supplies, whose capacity is size bytes. As with
				/// Parse, the buffer must stay at a fixed address for the whole call, and the int
				/// result is the raw native return value.
				/// </summary>
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(System.IntPtr obj,System.IntPtr buf,int size);
				
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_player_sn(System.IntPtr obj);
				
				/// <summary>
				/// Only a native result of exactly 1 maps to true. Any other value, such as 0, 2 or
				/// -1, reads as false.
				/// </summary>
				public static bool has_player_sn(System.IntPtr obj){
						return _has_player_sn(obj)==1;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_player_sn(System.IntPtr obj,System.Int32 val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
				public static extern Int32 get_player_sn(System.IntPtr obj);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_has_player_name", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_player_name(System.IntPtr obj);
				
				/// <summary>
				/// Uses the same rule as has_player_sn: the native int must equal 1 to count as
				/// present.
				/// </summary>
				public static bool has_player_name(System.IntPtr obj){
						return _has_player_name(obj)==1;
				}
				/// <summary>
				/// The string is marshalled as LPWStr, which is null-terminated UTF-16 text.
				/// get_player_name, by contrast, decodes the returned bytes as UTF-8, so the two
				/// directions use different encodings at this boundary.
				/// </summary>
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_set_player_name", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_player_name(System.IntPtr obj,[MarshalAs(UnmanagedType.LPWStr)] string str);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_get_player_name", CallingConvention = CallingConvention.Cdecl)]
				private static extern System.IntPtr _get_player_name(System.IntPtr obj,ref Int32 len);
				public static string get_player_name(System.IntPtr obj)
				{	
					// len starts at 0, and the native call overwrites it with the byte count
					// before the array is sized from it.
					int len = 0;
					IntPtr data = _get_player_name(obj,ref len);
					// len counts bytes, not characters. For example, "é" in UTF-8 gives len 2, and
					// decoding those 2 bytes yields a 1-character string.
					Byte[] buf = new Byte[len];
					// Copying into a managed array first means the returned string no longer
					// depends on the native buffer once this method returns.
					Marshal.Copy(data, buf, 0, len);
					// For "Ana" the native side reports len 3. Three bytes are copied and decoded,
					// and the result is "Ana". A len of 0 gives an empty array and an empty
					// string.
					return System.Text.Encoding.UTF8.GetString( buf );
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_has_score", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_score(System.IntPtr obj);
				
				/// <summary>
				/// Same exact-1 rule as the other has_ methods. Use it to tell a score that is
				/// present from one that is absent, because get_score alone returns only an Int32.
				/// </summary>
				public static bool has_score(System.IntPtr obj){
						return _has_score(obj)==1;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_set_score", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_score(System.IntPtr obj,System.Int32 val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_get_score", CallingConvention = CallingConvention.Cdecl)]
				public static extern Int32 get_score(System.IntPtr obj);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_has_rank", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_rank(System.IntPtr obj);
				
				/// <summary>
				/// Returns true only when the native presence check returns 1.
				/// </summary>
				public static bool has_rank(System.IntPtr obj){
						return _has_rank(obj)==1;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_set_rank", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_rank(System.IntPtr obj,System.Int32 val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_get_rank", CallingConvention = CallingConvention.Cdecl)]
				public static extern Int32 get_rank(System.IntPtr obj);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_has_camp", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_camp(System.IntPtr obj);
				
				/// <summary>
				/// Returns true only when the native presence check returns 1.
				/// </summary>
				public static bool has_camp(System.IntPtr obj){
						return _has_camp(obj)==1;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_set_camp", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_camp(System.IntPtr obj,System.Int32 val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_get_camp", CallingConvention = CallingConvention.Cdecl)]
				public static extern Int32 get_camp(System.IntPtr obj);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_has_battlefield", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_battlefield(System.IntPtr obj);
				
				/// <summary>
				/// Returns true only when the native presence check returns 1.
				/// </summary>
				public static bool has_battlefield(System.IntPtr obj){
						return _has_battlefield(obj)==1;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_set_battlefield", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_battlefield(System.IntPtr obj,System.Int32 val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_get_battlefield", CallingConvention = CallingConvention.Cdecl)]
				public static extern Int32 get_battlefield(System.IntPtr obj);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_has_combo_count", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_combo_count(System.IntPtr obj);
				
				/// <summary>
				/// Returns true only when the native presence check returns 1.
				/// </summary>
				public static bool has_combo_count(System.IntPtr obj){
						return _has_combo_count(obj)==1;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_set_combo_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_combo_count(System.IntPtr obj,System.Int32 val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_RankInfo_get_combo_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern Int32 get_combo_count(System.IntPtr obj);
			};
			
			/// <summary>
			/// Wraps a list message whose one repeated field, info, holds entries. Entries are
			/// appended with add_info and read back by index with get_info. The list offers no
			/// setter, so an entry is filled through the handle add_info returns.
			/// </summary>
			public class Ranklist
			{
				[DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_Warlords_Ranklist", CallingConvention = CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
						
				[DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_Warlords_Ranklist", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(System.IntPtr obj);
		
				[DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_Warlords_Ranklist", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(System.IntPtr obj);
				
				[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_Warlords_Ranklist", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
				
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_Ranklist_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(System.IntPtr obj,System.IntPtr buf,int size);
				
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_Ranklist_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(System.IntPtr obj,System.IntPtr buf,int size);
				
				/// <summary>
				/// Returns the current number of info entries. For a list holding three entries,
				/// the indexes used with get_info are 0, 1 and 2.
				/// </summary>
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_Ranklist_size_info", CallingConvention = CallingConvention.Cdecl)]
				public static extern int info_size(System.IntPtr obj);
				/// <summary>
				/// Appends a new entry and returns its handle. Field values are then written
				/// through that handle rather than passed in here.
				/// </summary>
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_Ranklist_add_info", CallingConvention = CallingConvention.Cdecl)]
				public static extern System.IntPtr add_info(System.IntPtr obj);
				/// <summary>
				/// index is zero-based. Reading the whole list means looping index from 0 to
				/// info_size(obj) - 1 and passing each returned handle to the entry accessors.
				/// </summary>
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_Warlords_Ranklist_get_info", CallingConvention = CallingConvention.Cdecl)]
				public static extern System.IntPtr get_info(System.IntPtr obj,int index);
			};
		};
		
		public partial class WorldBoss
		{
			/// <summary>
			/// Integer constants 2 through 9, each sharing its name with one of the sub-message
			/// accessors below, from enter to myscore. No code in this class reads them.
			/// </summary>
			public const int enter=2;
			public const int reply_enter=3;
			public const int query_rank=4;
			public const int ranklist=5;
			public const int influence=6;
			public const int remain_time=7;
			public const int player_award=8;
			public const int myscore=9;
			
			/// <summary>
			/// Creates a WorldBoss message. It has one Int32 field, subid, plus eight sub-message
			/// fields that have only has_ and get_ methods and no setters.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_WorldBoss", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
					
			[DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_WorldBoss", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);

			[DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_WorldBoss", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			
			[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_WorldBoss", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
			
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj,System.IntPtr buf,int size);
			
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj,System.IntPtr buf,int size);
			
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_has_subid", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_subid(System.IntPtr obj);
			
			/// <summary>
			/// Returns true only when the native presence check returns exactly 1.
			/// </summary>
			public static bool has_subid(System.IntPtr obj){
					return _has_subid(obj)==1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_set_subid", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_subid(System.IntPtr obj,System.Int32 val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_get_subid", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_subid(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_has_enter", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_enter(System.IntPtr obj);
			
			/// <summary>
			/// Returns true only when the native result is 1. Check this before get_enter to find
			/// out whether the sub-message was present, for example after Parse.
			/// </summary>
			public static bool has_enter(System.IntPtr obj){
					return _has_enter(obj)==1;
			}
			/// <summary>
			/// Returns a handle to the nested message, not a copy of its values. The class has no
			/// set_enter, so the nested contents are read or changed through this handle using the
			/// nested type's own methods.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_get_enter", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr get_enter(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_has_reply_enter", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_reply_enter(System.IntPtr obj);
			
			/// <summary>
			/// Returns true only when the native presence check returns 1.
			/// </summary>
			public static bool has_reply_enter(System.IntPtr obj){
					return _has_reply_enter(obj)==1;
			}
			/// <summary>
			/// Like get_enter, this returns an IntPtr handle for the nested message rather than its
			/// fields.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_get_reply_enter", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr get_reply_enter(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_has_query_rank", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_query_rank(System.IntPtr obj);
			
			/// <summary>
			/// Returns true only when the native presence check returns 1.
			/// </summary>
			public static bool has_query_rank(System.IntPtr obj){
					return _has_query_rank(obj)==1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_get_query_rank", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr get_query_rank(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_has_ranklist", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_ranklist(System.IntPtr obj);
			
			/// <summary>
			/// Returns true only when the native presence check returns 1.
			/// </summary>
			public static bool has_ranklist(System.IntPtr obj){
					return _has_ranklist(obj)==1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_get_ranklist", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr get_ranklist(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_has_influence", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_influence(System.IntPtr obj);
			
			/// <summary>
			/// Returns true only when the native presence check returns 1.
			/// </summary>
			public static bool has_influence(System.IntPtr obj){
					return _has_influence(obj)==1;
			}
			/// <summary>
			/// The returned handle is meant for the members of the Influence class declared below,
			/// such as get_current.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_get_influence", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr get_influence(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_has_remain_time", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_remain_time(System.IntPtr obj);
			
			/// <summary>
			/// Returns true only when the native presence check returns 1.
			/// </summary>
			public static bool has_remain_time(System.IntPtr obj){
					return _has_remain_time(obj)==1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_get_remain_time", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr get_remain_time(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_has_player_award", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_player_award(System.IntPtr obj);
			
			/// <summary>
			/// Returns true only when the native presence check returns 1.
			/// </summary>
			public static bool has_player_award(System.IntPtr obj){
					return _has_player_award(obj)==1;
			}
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_get_player_award", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr get_player_award(System.IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_has_myscore", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_myscore(System.IntPtr obj);
			
			/// <summary>
			/// Returns true only when the native presence check returns 1.
			/// </summary>
			public static bool has_myscore(System.IntPtr obj){
					return _has_myscore(obj)==1;
			}
			/// <summary>
			/// The returned handle is meant for the MyScore members declared below, such as
			/// get_score.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_get_myscore", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr get_myscore(System.IntPtr obj);
			/// <summary>
			/// Holds a single optional Int32, current. It follows the same create, parse or
			/// serialize, and free pattern as the other message classes.
			/// </summary>
			public class Influence
			{
				[DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_WorldBoss_Influence", CallingConvention = CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
						
				[DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_WorldBoss_Influence", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(System.IntPtr obj);
		
				[DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_WorldBoss_Influence", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(System.IntPtr obj);
				
				[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_WorldBoss_Influence", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
				
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_Influence_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(System.IntPtr obj,System.IntPtr buf,int size);
				
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_Influence_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(System.IntPtr obj,System.IntPtr buf,int size);
				
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_Influence_has_current", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_current(System.IntPtr obj);
				
				/// <summary>
				/// Returns true only when the native result is exactly 1. A false result means
				/// get_current's return value does not come from a set field.
				/// </summary>
				public static bool has_current(System.IntPtr obj){
						return _has_current(obj)==1;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_Influence_set_current", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_current(System.IntPtr obj,System.Int32 val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_Influence_get_current", CallingConvention = CallingConvention.Cdecl)]
				public static extern Int32 get_current(System.IntPtr obj);
			};
			/// <summary>
			/// Holds a single optional Int32, score. Its has_score, set_score and get_score call
			/// MyScore's own entry points, not RankInfo's, even though the method names match.
			/// </summary>
			public class MyScore
			{
				[DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_WorldBoss_MyScore", CallingConvention = CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
						
				[DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_WorldBoss_MyScore", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(System.IntPtr obj);
		
				[DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_WorldBoss_MyScore", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(System.IntPtr obj);
				
				[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_WorldBoss_MyScore", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
				
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_MyScore_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(System.IntPtr obj,System.IntPtr buf,int size);
				
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_MyScore_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(System.IntPtr obj,System.IntPtr buf,int size);
				
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_MyScore_has_score", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_score(System.IntPtr obj);
				
				/// <summary>
				/// Returns true only when the native result is exactly 1, following the same rule
				/// as every other has_ wrapper in this file.
				/// </summary>
				public static bool has_score(System.IntPtr obj){
						return _has_score(obj)==1;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_MyScore_set_score", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_score(System.IntPtr obj,System.Int32 val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_MyScore_get_score", CallingConvention = CallingConvention.Cdecl)]
				public static extern Int32 get_score(System.IntPtr obj);
			};
		};
	};
};
