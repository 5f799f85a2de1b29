/*
 * Binds managed code to message objects that live in the native libproto library, with one nested
 * class per message type under GroupTerritory. No managed state is kept: each class is a set of
 * static entry points that take an IntPtr handle. A caller gets a handle from Create, passes it to
 * the setters, getters, Parse, Serialize, Clear or CopyFrom, and ends with Free. Scalar fields
 * cross the boundary as plain ints, and presence checks turn the native int into a bool. String
 * getters copy a length-counted native byte run into a managed array before decoding it. Repeated
 * fields are reached through size, add and indexed get calls that return further handles.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto {
	public partial class C2SActivity {
		public partial class GroupTerritory {
			/// <summary>
			/// Wraps one native message type holding an int rank and two string fields. Every
			/// member is static and acts only on the handle it is given, so separate handles never
			/// share data through this class.
			/// </summary>
			public class ActResult {
				/// <summary>
				/// Create returns a new native object handle, and every other call here needs one.
				/// The garbage collector does not track memory behind an IntPtr, so the handle has
				/// to be passed to Free when it is no longer needed.
				/// </summary>
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_GroupTerritory_ActResult", CallingConvention = CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
				/// <summary>
				/// Free is the release counterpart to Create. Nothing in the managed code nulls or
				/// tracks the handle, so the caller must stop using its copy after this call.
				/// </summary>
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_GroupTerritory_ActResult", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);
				/// <summary>
				/// Clear acts in place through the handle. The handle is passed by value and keeps
				/// the same value afterwards, so it is still the one to pass to Free.
				/// </summary>
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_GroupTerritory_ActResult", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);
				/// <summary>
				/// Argument order is target first, source second: obj receives the contents of
				/// from. Both are passed by value, so neither handle variable changes.
				/// </summary>
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_GroupTerritory_ActResult", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(IntPtr obj, IntPtr from);
				/// <summary>
				/// Parse reads size bytes starting at buf into obj. Only the raw address crosses
				/// the boundary, so buf must point to unmanaged or pinned memory that stays valid
				/// for the whole call, for example from Marshal.AllocHGlobal or a fixed byte array.
				/// The int result is handed back unchanged and is not checked here.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_ActResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj, IntPtr buf, int size);
				/// <summary>
				/// Serialize writes into the caller's buffer, with size telling the native side how
				/// many bytes it may use. As with Parse, the int result passes straight through to
				/// the caller without interpretation.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_ActResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
				/// <summary>
				/// The raw native presence result is kept private, so callers only see the bool
				/// wrapper below.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_ActResult_has_rank", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_rank(IntPtr obj);
				/// <summary>
				/// Only a return of exactly 1 counts as present; 0, 2 or -1 all yield false. This
				/// is stricter than a C-style nonzero test.
				/// </summary>
				public static bool has_rank(IntPtr obj) { return _has_rank(obj) == 1; }
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_ActResult_set_rank", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_rank(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_ActResult_get_rank", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_rank(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_ActResult_has_group_name", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_group_name(IntPtr obj);
				public static bool has_group_name(IntPtr obj) { return _has_group_name(obj) == 1; }
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_ActResult_set_group_name", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_group_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_ActResult_get_group_name", CallingConvention = CallingConvention.Cdecl)]
				private static extern System.IntPtr _get_group_name(IntPtr obj, ref int len);
				/// <summary>
				/// Builds a managed copy, so the returned string stays valid whatever later happens
				/// to the native object. For example, a native run of 6 bytes holding two
				/// three-byte UTF-8 characters gives len 6, a 6-byte array and a 2-character
				/// string.
				/// </summary>
				public static string get_group_name(IntPtr obj) {
					// len starts at 0 and is overwritten by the native call through the ref
					// parameter. It counts bytes, not characters.
					int len = 0; IntPtr ptr = _get_group_name(obj, ref len);
					// Marshal.Copy takes exactly len bytes, so no terminator is needed or copied.
					// A negative len would throw when the array is allocated.
					byte[] bytes = new byte[len]; Marshal.Copy(ptr, bytes, 0, len);
					// Encoding.UTF8 replaces invalid byte sequences with U+FFFD characters instead
					// of throwing, so malformed input still yields a string.
					return Encoding.UTF8.GetString(bytes);
				}
				/// <summary>
				/// The group_leader field follows the same presence, set and copy-out pattern as
				/// group_name, bound to its own native entry points.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_ActResult_has_group_leader", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_group_leader(IntPtr obj);
				public static bool has_group_leader(IntPtr obj) { return _has_group_leader(obj) == 1; }
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_ActResult_set_group_leader", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_group_leader(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_ActResult_get_group_leader", CallingConvention = CallingConvention.Cdecl)]
				private static extern System.IntPtr _get_group_leader(IntPtr obj, ref int len);
				/// <summary>
				/// Uses the same steps as get_group_name: read the byte length from native code,
				/// copy that many bytes, then decode them as UTF-8.
				/// </summary>
				public static string get_group_leader(IntPtr obj) {
					int len = 0; IntPtr ptr = _get_group_leader(obj, ref len);
					byte[] bytes = new byte[len]; Marshal.Copy(ptr, bytes, 0, len);
					return Encoding.UTF8.GetString(bytes);
				}
			}
			/// <summary>
			/// Wraps a native message with two int hp fields and a group name. The hp values are
			/// independent fields, and nothing here keeps cur_hp within total_hp.
			/// </summary>
			public class FlagInfo {
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_GroupTerritory_FlagInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_GroupTerritory_FlagInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_GroupTerritory_FlagInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_GroupTerritory_FlagInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_FlagInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_FlagInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_FlagInfo_has_cur_hp", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_cur_hp(IntPtr obj);
				/// <summary>
				/// Presence is true only for a native return of exactly 1. get_cur_hp can be called
				/// either way, and the value it returns for an unset field is decided natively.
				/// </summary>
				public static bool has_cur_hp(IntPtr obj) { return _has_cur_hp(obj) == 1; }
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_FlagInfo_set_cur_hp", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_cur_hp(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_FlagInfo_get_cur_hp", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_cur_hp(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_FlagInfo_has_total_hp", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_total_hp(IntPtr obj);
				/// <summary>
				/// Tracks presence of total_hp separately from cur_hp, so setting one does not make
				/// the other report present through this wrapper.
				/// </summary>
				public static bool has_total_hp(IntPtr obj) { return _has_total_hp(obj) == 1; }
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_FlagInfo_set_total_hp", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_total_hp(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_FlagInfo_get_total_hp", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_total_hp(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_FlagInfo_has_group_name", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_group_name(IntPtr obj);
				public static bool has_group_name(IntPtr obj) { return _has_group_name(obj) == 1; }
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_FlagInfo_set_group_name", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_group_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_FlagInfo_get_group_name", CallingConvention = CallingConvention.Cdecl)]
				private static extern System.IntPtr _get_group_name(IntPtr obj, ref int len);
				/// <summary>
				/// Same byte-count-then-decode copy as ActResult.get_group_name, against this
				/// message's own native entry point.
				/// </summary>
				public static string get_group_name(IntPtr obj) {
					int len = 0; IntPtr ptr = _get_group_name(obj, ref len);
					byte[] bytes = new byte[len]; Marshal.Copy(ptr, bytes, 0, len);
					return Encoding.UTF8.GetString(bytes);
				}
			}
			/// <summary>
			/// Wraps a native message with a group name plus int damage and rank fields. Field
			/// names repeat across classes, but each class binds to entry points carrying its own
			/// message name, so calls here are tied to this message type's native functions.
			/// </summary>
			public class GroupScore {
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_GroupTerritory_GroupScore", CallingConvention = CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_GroupTerritory_GroupScore", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_GroupTerritory_GroupScore", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_GroupTerritory_GroupScore", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_GroupScore_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_GroupScore_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_GroupScore_has_group_name", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_group_name(IntPtr obj);
				public static bool has_group_name(IntPtr obj) { return _has_group_name(obj) == 1; }
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_GroupScore_set_group_name", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_group_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_GroupScore_get_group_name", CallingConvention = CallingConvention.Cdecl)]
				private static extern System.IntPtr _get_group_name(IntPtr obj, ref int len);
				/// <summary>
				/// Same copy-out steps as the other string getters in this file: the native length
				/// fills len, exactly len bytes are copied, then UTF-8 decoding builds a new
				/// string.
				/// </summary>
				public static string get_group_name(IntPtr obj) {
					int len = 0; IntPtr ptr = _get_group_name(obj, ref len);
					byte[] bytes = new byte[len]; Marshal.Copy(ptr, bytes, 0, len);
					return Encoding.UTF8.GetString(bytes);
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_GroupScore_has_damage", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_damage(IntPtr obj);
				public static bool has_damage(IntPtr obj) { return _has_damage(obj) == 1; }
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_GroupScore_set_damage", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_damage(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_GroupScore_get_damage", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_damage(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_GroupScore_has_rank", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_rank(IntPtr obj);
				public static bool has_rank(IntPtr obj) { return _has_rank(obj) == 1; }
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_GroupScore_set_rank", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_rank(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_GroupScore_get_rank", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_rank(IntPtr obj);
			}
			/// <summary>
			/// Holds the repeated groups field. There is no setter or remover here, so elements are
			/// appended with add_groups and read by index with get_groups.
			/// </summary>
			public class GroupScoreList {
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_GroupTerritory_GroupScoreList", CallingConvention = CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_GroupTerritory_GroupScoreList", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_GroupTerritory_GroupScoreList", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_GroupTerritory_GroupScoreList", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_GroupScoreList_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_GroupScoreList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_GroupScoreList_size_groups", CallingConvention = CallingConvention.Cdecl)]
				public static extern int groups_size(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_GroupScoreList_add_groups", CallingConvention = CallingConvention.Cdecl)]
				public static extern System.IntPtr add_groups(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_GroupScoreList_get_groups", CallingConvention = CallingConvention.Cdecl)]
				public static extern System.IntPtr get_groups(IntPtr obj, int index);
			}
			/// <summary>
			/// Wraps a native message for one ranked entry: int player_sn, level, rank, camp and
			/// score, plus string player_name and group_name. Each field has its own has, set and
			/// get calls, and string fields use the same copy-out pattern as the other classes.
			/// </summary>
			public class RankInfo {
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_GroupTerritory_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_GroupTerritory_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_GroupTerritory_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_GroupTerritory_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_player_sn(IntPtr obj);
				public static bool has_player_sn(IntPtr obj) { return _has_player_sn(obj) == 1; }
				/// <summary>
				/// player_sn is passed as a plain int with no managed check, so a zero or negative
				/// value reaches the native setter as given.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_player_sn(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_player_sn(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_has_player_name", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_player_name(IntPtr obj);
				public static bool has_player_name(IntPtr obj) { return _has_player_name(obj) == 1; }
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_set_player_name", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_player_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_get_player_name", CallingConvention = CallingConvention.Cdecl)]
				private static extern System.IntPtr _get_player_name(IntPtr obj, ref int len);
				/// <summary>
				/// Copy-out of the player name: len is filled natively, then exactly that many
				/// bytes are decoded as UTF-8 into a new managed string.
				/// </summary>
				public static string get_player_name(IntPtr obj) {
					int len = 0; IntPtr ptr = _get_player_name(obj, ref len);
					byte[] bytes = new byte[len]; Marshal.Copy(ptr, bytes, 0, len);
					return Encoding.UTF8.GetString(bytes);
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_has_level", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_level(IntPtr obj);
				public static bool has_level(IntPtr obj) { return _has_level(obj) == 1; }
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_set_level", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_level(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_get_level", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_level(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_has_rank", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_rank(IntPtr obj);
				public static bool has_rank(IntPtr obj) { return _has_rank(obj) == 1; }
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_set_rank", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_rank(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_get_rank", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_rank(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_has_camp", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_camp(IntPtr obj);
				public static bool has_camp(IntPtr obj) { return _has_camp(obj) == 1; }
				/// <summary>
				/// camp is an opaque int on this side; no managed mapping or validation is applied
				/// before it reaches the native setter.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_set_camp", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_camp(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_get_camp", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_camp(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_has_group_name", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_group_name(IntPtr obj);
				public static bool has_group_name(IntPtr obj) { return _has_group_name(obj) == 1; }
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_set_group_name", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_group_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_get_group_name", CallingConvention = CallingConvention.Cdecl)]
				private static extern System.IntPtr _get_group_name(IntPtr obj, ref int len);
				/// <summary>
				/// Same copy-out as get_player_name, reading this message's group_name through its
				/// own entry point.
				/// </summary>
				public static string get_group_name(IntPtr obj) {
					int len = 0; IntPtr ptr = _get_group_name(obj, ref len);
					byte[] bytes = new byte[len]; Marshal.Copy(ptr, bytes, 0, len);
					return Encoding.UTF8.GetString(bytes);
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_has_score", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_score(IntPtr obj);
				/// <summary>
				/// Like every other presence check in this file, only a native 1 counts as set.
				/// </summary>
				public static bool has_score(IntPtr obj) { return _has_score(obj) == 1; }
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_set_score", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_score(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_RankInfo_get_score", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_score(IntPtr obj);
			}
			/// <summary>
			/// Holds the repeated info field, using the same size, add and indexed get trio as
			/// GroupScoreList.
			/// </summary>
			public class Ranklist {
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_GroupTerritory_Ranklist", CallingConvention = CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_GroupTerritory_Ranklist", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_GroupTerritory_Ranklist", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_GroupTerritory_Ranklist", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_Ranklist_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_Ranklist_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_Ranklist_size_info", CallingConvention = CallingConvention.Cdecl)]
				public static extern int info_size(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_Ranklist_add_info", CallingConvention = CallingConvention.Cdecl)]
				public static extern System.IntPtr add_info(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_Ranklist_get_info", CallingConvention = CallingConvention.Cdecl)]
				public static extern System.IntPtr get_info(IntPtr obj, int index);
			}
		}
	}
}
