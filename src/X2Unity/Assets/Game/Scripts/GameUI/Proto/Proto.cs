/*
 * Declares P/Invoke bindings into the native library libproto for six message classes nested under
 * Proto. Each message class exposes static functions that take an opaque IntPtr handle rather than
 * holding any managed state, so all field values live in native memory. A typical lifetime is
 * Create to get a handle, then setters or Parse to fill it, then getters or Serialize to read it,
 * and finally Free. The thin managed wrappers only adapt types: int results become bool by
 * comparing with 1, bools are sent as 1 or 0, and string getters copy a native byte run and decode
 * it as UTF-8.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class C2SActivity {
		public partial class WorldBoss {
			/// <summary>
			/// Award message with optional scalar fields; every field follows the same
			/// has_/set_/get_ pattern against a handle obtained from this class's Create.
			/// </summary>
			public class PlayerAward {


				/// <summary>
				/// Returns a new native handle; the garbage collector does not track it, so each
				/// handle from here must be released with Free exactly once.
				/// </summary>
				[DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_WorldBoss_PlayerAward", CallingConvention = CallingConvention.Cdecl)]
				public extern static IntPtr Create();
				/// <summary>
				/// After Free the handle must not be passed to Clear, CopyFrom, Parse, Serialize or
				/// any accessor, since the native object behind it is gone.
				/// </summary>
				[DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_WorldBoss_PlayerAward", CallingConvention = CallingConvention.Cdecl)]
				public extern static void Free(IntPtr obj);
				[DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_WorldBoss_PlayerAward", CallingConvention = CallingConvention.Cdecl)]
				public extern static void Clear(IntPtr obj);
				/// <summary>
				/// Both arguments are raw handles with no type check on the managed side, so
				/// passing a handle created by another message class is not caught here.
				/// </summary>
				[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_WorldBoss_PlayerAward", CallingConvention = CallingConvention.Cdecl)]
				public extern static void CopyFrom(IntPtr obj, IntPtr from);

				/// <summary>
				/// buf is an unmanaged address, so a managed byte array must be pinned (fixed,
				/// GCHandle) or copied into unmanaged memory for the duration of the call; size is
				/// the number of bytes available at buf.
				/// </summary>
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public extern static int Parse(IntPtr obj, IntPtr buf, int size);

				/// <summary>
				/// Same buffer rules as Parse: buf must stay valid and pinned during the call and
				/// size bounds how many bytes the native side may write.
				/// </summary>
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public extern static int Serialize(IntPtr obj, IntPtr buf, int size);

				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_has_type", CallingConvention = CallingConvention.Cdecl)]
				private extern static int _has_type(IntPtr obj);
				public static bool has_type(IntPtr obj) {
					// Only an exact native 1 maps to true; any other value, including other
					// nonzero values such as 2, yields false.
					return _has_type(obj) == 1 ? true : false;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_set_type", CallingConvention = CallingConvention.Cdecl)]
				public extern static void set_type(IntPtr obj, AwardType val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_get_type", CallingConvention = CallingConvention.Cdecl)]
				public extern static AwardType get_type(IntPtr obj);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_has_exp", CallingConvention = CallingConvention.Cdecl)]
				private extern static int _has_exp(IntPtr obj);
				public static bool has_exp(IntPtr obj) {
					// Same rule as every has_ wrapper here: true only when the native call returns
					// exactly 1.
					return _has_exp(obj) == 1 ? true : false;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_set_exp", CallingConvention = CallingConvention.Cdecl)]
				public extern static void set_exp(IntPtr obj, int val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_get_exp", CallingConvention = CallingConvention.Cdecl)]
				public extern static int get_exp(IntPtr obj);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_has_money", CallingConvention = CallingConvention.Cdecl)]
				private extern static int _has_money(IntPtr obj);
				public static bool has_money(IntPtr obj) {
					return _has_money(obj) == 1 ? true : false;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_set_money", CallingConvention = CallingConvention.Cdecl)]
				public extern static void set_money(IntPtr obj, int val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_get_money", CallingConvention = CallingConvention.Cdecl)]
				public extern static int get_money(IntPtr obj);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_has_item_id", CallingConvention = CallingConvention.Cdecl)]
				private extern static int _has_item_id(IntPtr obj);
				public static bool has_item_id(IntPtr obj) {
					// Presence check for item_id; like the others it cannot tell a field set to 0
					// from an unset one through get_item_id alone, which is why the has_ call
					// exists.
					return _has_item_id(obj) == 1 ? true : false;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_set_item_id", CallingConvention = CallingConvention.Cdecl)]
				public extern static void set_item_id(IntPtr obj, int val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_get_item_id", CallingConvention = CallingConvention.Cdecl)]
				public extern static int get_item_id(IntPtr obj);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_has_item_count", CallingConvention = CallingConvention.Cdecl)]
				private extern static int _has_item_count(IntPtr obj);
				public static bool has_item_count(IntPtr obj) {
					return _has_item_count(obj) == 1 ? true : false;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_set_item_count", CallingConvention = CallingConvention.Cdecl)]
				public extern static void set_item_count(IntPtr obj, int val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_get_item_count", CallingConvention = CallingConvention.Cdecl)]
				public extern static int get_item_count(IntPtr obj);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_has_last_hit", CallingConvention = CallingConvention.Cdecl)]
				private extern static int _has_last_hit(IntPtr obj);
				public static bool has_last_hit(IntPtr obj) {
					// Presence of last_hit, separate from its value; get_last_hit on an unset
					// field returns whatever the native default is.
					return _has_last_hit(obj) == 1 ? true : false;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_set_last_hit", CallingConvention = CallingConvention.Cdecl)]
				private extern static void _set_last_hit(IntPtr obj, int val);
				public static void set_last_hit(IntPtr obj, bool val) {
					// The native setter takes an int, so the bool is narrowed to 1 for true and 0
					// for false before the call.
					_set_last_hit(obj, val ? 1 : 0);
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_get_last_hit", CallingConvention = CallingConvention.Cdecl)]
				private extern static int _get_last_hit(IntPtr obj);
				public static bool get_last_hit(IntPtr obj) {
					// Reads back the int and applies the same exact-1 rule, so a
					// set_last_hit(true) round-trips as 1 and returns true.
					return _get_last_hit(obj) == 1 ? true : false;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_has_rank", CallingConvention = CallingConvention.Cdecl)]
				private extern static int _has_rank(IntPtr obj);
				public static bool has_rank(IntPtr obj) {
					return _has_rank(obj) == 1 ? true : false;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_set_rank", CallingConvention = CallingConvention.Cdecl)]
				public extern static void set_rank(IntPtr obj, int val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_PlayerAward_get_rank", CallingConvention = CallingConvention.Cdecl)]
				public extern static int get_rank(IntPtr obj);


				/// <summary>
				/// Values start at 1, so default(AwardType), which is 0, is not one of the named
				/// members.
				/// </summary>
				public enum AwardType
				{
					EndAward = 1,
					KillLeader = 2,
				}
			}
			/// <summary>
			/// Leaderboard entry holding a name string and two int fields, with the same handle
			/// lifecycle as the other message classes.
			/// </summary>
			public class RankInfo {
				[DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_WorldBoss_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public extern static IntPtr Create();
				[DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_WorldBoss_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public extern static void Free(IntPtr obj);
				[DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_WorldBoss_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public extern static void Clear(IntPtr obj);
				[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_WorldBoss_RankInfo", CallingConvention = CallingConvention.Cdecl)]
				public extern static void CopyFrom(IntPtr obj, IntPtr from);

				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_RankInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public extern static int Parse(IntPtr obj, IntPtr buf, int size);

				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_RankInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public extern static int Serialize(IntPtr obj, IntPtr buf, int size);

				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_RankInfo_has_player_name", CallingConvention = CallingConvention.Cdecl)]
				private extern static int _has_player_name(IntPtr obj);
				public static bool has_player_name(IntPtr obj) {
					return _has_player_name(obj) == 1 ? true : false;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_RankInfo_set_player_name", CallingConvention = CallingConvention.Cdecl)]
				public extern static void set_player_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_RankInfo_get_player_name", CallingConvention = CallingConvention.Cdecl)]
				private extern static IntPtr _get_player_name(IntPtr obj, ref int len);
				public static string get_player_name(IntPtr obj) {
					// len is filled by the native call through the ref parameter and gives the
					// byte count, not the character count.
					int len = 0;
					IntPtr ptr = _get_player_name(obj, ref len);
					// Sizing the array from len means an empty field (len 0) allocates a
					// zero-length array, copies nothing, and returns an empty string.
					byte[] buffer = new byte[len];
					// Copies len bytes out of native memory; the pointer is only read here and is
					// not freed by this method.
					Marshal.Copy(ptr, buffer, 0, len);
					// Decodes bytes as UTF-8; for example len 3 holding one CJK character yields a
					// one-character string, while len 5 holding "Alice" yields five characters.
					return System.Text.Encoding.UTF8.GetString(buffer);
				}

				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_RankInfo_has_score", CallingConvention = CallingConvention.Cdecl)]
				private extern static int _has_score(IntPtr obj);
				/// <summary>
				/// True only for a native result of exactly 1, matching every other has_ wrapper in
				/// this document.
				/// </summary>
				public static bool has_score(IntPtr obj) {
					return _has_score(obj) == 1 ? true : false;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_RankInfo_set_score", CallingConvention = CallingConvention.Cdecl)]
				public extern static void set_score(IntPtr obj, int val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_RankInfo_get_score", CallingConvention = CallingConvention.Cdecl)]
				public extern static int get_score(IntPtr obj);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_RankInfo_has_rank", CallingConvention = CallingConvention.Cdecl)]
				private extern static int _has_rank(IntPtr obj);
				public static bool has_rank(IntPtr obj) {
					return _has_rank(obj) == 1 ? true : false;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_RankInfo_set_rank", CallingConvention = CallingConvention.Cdecl)]
				public extern static void set_rank(IntPtr obj, int val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_RankInfo_get_rank", CallingConvention = CallingConvention.Cdecl)]
				public extern static int get_rank(IntPtr obj);

			}
			/// <summary>
			/// List message whose only members are a repeated info collection accessed by count,
			/// append and index.
			/// </summary>
			public class Ranklist {
				[DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_WorldBoss_Ranklist", CallingConvention = CallingConvention.Cdecl)]
				public extern static IntPtr Create();
				[DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_WorldBoss_Ranklist", CallingConvention = CallingConvention.Cdecl)]
				public extern static void Free(IntPtr obj);
				[DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_WorldBoss_Ranklist", CallingConvention = CallingConvention.Cdecl)]
				public extern static void Clear(IntPtr obj);
				[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_WorldBoss_Ranklist", CallingConvention = CallingConvention.Cdecl)]
				public extern static void CopyFrom(IntPtr obj, IntPtr from);

				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_Ranklist_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public extern static int Parse(IntPtr obj, IntPtr buf, int size);

				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_Ranklist_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public extern static int Serialize(IntPtr obj, IntPtr buf, int size);

				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_Ranklist_size_info", CallingConvention = CallingConvention.Cdecl)]
				public extern static int info_size(IntPtr obj);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_Ranklist_add_info", CallingConvention = CallingConvention.Cdecl)]
				public extern static IntPtr add_info(IntPtr obj);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_Ranklist_get_info", CallingConvention = CallingConvention.Cdecl)]
				public extern static IntPtr get_info(IntPtr obj, int index);

			}
			/// <summary>
			/// Message carrying a single optional int time field, following the same create, fill,
			/// serialize and free sequence as the other classes.
			/// </summary>
			public class RemainTime {
				[DllImport ("libproto", EntryPoint = "create_Proto_C2SActivity_WorldBoss_RemainTime", CallingConvention = CallingConvention.Cdecl)]
				public extern static IntPtr Create();
				[DllImport ("libproto", EntryPoint = "free_Proto_C2SActivity_WorldBoss_RemainTime", CallingConvention = CallingConvention.Cdecl)]
				public extern static void Free(IntPtr obj);
				[DllImport ("libproto", EntryPoint = "clear_Proto_C2SActivity_WorldBoss_RemainTime", CallingConvention = CallingConvention.Cdecl)]
				public extern static void Clear(IntPtr obj);
				[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_WorldBoss_RemainTime", CallingConvention = CallingConvention.Cdecl)]
				public extern static void CopyFrom(IntPtr obj, IntPtr from);

				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_RemainTime_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public extern static int Parse(IntPtr obj, IntPtr buf, int size);

				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_RemainTime_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public extern static int Serialize(IntPtr obj, IntPtr buf, int size);

				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_RemainTime_has_time", CallingConvention = CallingConvention.Cdecl)]
				private extern static int _has_time(IntPtr obj);
				public static bool has_time(IntPtr obj) {
					// Distinguishes an unset time from one explicitly set to 0, which get_time
					// alone cannot do.
					return _has_time(obj) == 1 ? true : false;
				}
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_RemainTime_set_time", CallingConvention = CallingConvention.Cdecl)]
				public extern static void set_time(IntPtr obj, int val);
				[DllImport ("libproto", EntryPoint = "Proto_C2SActivity_WorldBoss_RemainTime_get_time", CallingConvention = CallingConvention.Cdecl)]
				public extern static int get_time(IntPtr obj);

			}

		}
	}
	/// <summary>
	/// Rename request with a string field and an int field, sharing its layout and accessor
	/// behaviour with C2SChangePlayerName.
	/// </summary>
	public class C2SChangeGroupName {
		[DllImport ("libproto", EntryPoint = "create_Proto_C2SChangeGroupName", CallingConvention = CallingConvention.Cdecl)]
		public extern static IntPtr Create();
		[DllImport ("libproto", EntryPoint = "free_Proto_C2SChangeGroupName", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Free(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "clear_Proto_C2SChangeGroupName", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Clear(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SChangeGroupName", CallingConvention = CallingConvention.Cdecl)]
		public extern static void CopyFrom(IntPtr obj, IntPtr from);

		/// <summary>
		/// Same Parse contract as the other classes: buf must point to at least size readable bytes
		/// in unmanaged or pinned memory.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_C2SChangeGroupName_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport ("libproto", EntryPoint = "Proto_C2SChangeGroupName_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Serialize(IntPtr obj, IntPtr buf, int size);

		[DllImport ("libproto", EntryPoint = "Proto_C2SChangeGroupName_has_new_name", CallingConvention = CallingConvention.Cdecl)]
		private extern static int _has_new_name(IntPtr obj);
		public static bool has_new_name(IntPtr obj) {
			// Exact-1 comparison, so only a native 1 reports the field as present.
			return _has_new_name(obj) == 1 ? true : false;
		}
		[DllImport ("libproto", EntryPoint = "Proto_C2SChangeGroupName_set_new_name", CallingConvention = CallingConvention.Cdecl)]
		public extern static void set_new_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
		[DllImport ("libproto", EntryPoint = "Proto_C2SChangeGroupName_get_new_name", CallingConvention = CallingConvention.Cdecl)]
		private extern static IntPtr _get_new_name(IntPtr obj, ref int len);
		public static string get_new_name(IntPtr obj) {
			// Starts at 0 and is overwritten by the native call with the byte length of the stored
			// name.
			int len = 0;
			IntPtr ptr = _get_new_name(obj, ref len);
			// Buffer length equals the byte count, so a zero-length name gives an empty array and
			// an empty string.
			byte[] buffer = new byte[len];
			Marshal.Copy(ptr, buffer, 0, len);
			// UTF-8 decode of the copied bytes; a two-byte sequence such as the encoding of "é"
			// produces a single character.
			return System.Text.Encoding.UTF8.GetString(buffer);
		}

		[DllImport ("libproto", EntryPoint = "Proto_C2SChangeGroupName_has_item_index", CallingConvention = CallingConvention.Cdecl)]
		private extern static int _has_item_index(IntPtr obj);
		public static bool has_item_index(IntPtr obj) {
			// Presence check for item_index, which lets a caller tell an explicit 0 from an unset
			// field.
			return _has_item_index(obj) == 1 ? true : false;
		}
		[DllImport ("libproto", EntryPoint = "Proto_C2SChangeGroupName_set_item_index", CallingConvention = CallingConvention.Cdecl)]
		public extern static void set_item_index(IntPtr obj, int val);
		[DllImport ("libproto", EntryPoint = "Proto_C2SChangeGroupName_get_item_index", CallingConvention = CallingConvention.Cdecl)]
		public extern static int get_item_index(IntPtr obj);

	}
	/// <summary>
	/// Player rename request, laid out identically to C2SChangeGroupName but bound to its own
	/// native entry points, so handles of the two classes are not interchangeable.
	/// </summary>
	public class C2SChangePlayerName {
		[DllImport ("libproto", EntryPoint = "create_Proto_C2SChangePlayerName", CallingConvention = CallingConvention.Cdecl)]
		public extern static IntPtr Create();
		[DllImport ("libproto", EntryPoint = "free_Proto_C2SChangePlayerName", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Free(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "clear_Proto_C2SChangePlayerName", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Clear(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SChangePlayerName", CallingConvention = CallingConvention.Cdecl)]
		public extern static void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport ("libproto", EntryPoint = "Proto_C2SChangePlayerName_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport ("libproto", EntryPoint = "Proto_C2SChangePlayerName_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Serialize(IntPtr obj, IntPtr buf, int size);

		[DllImport ("libproto", EntryPoint = "Proto_C2SChangePlayerName_has_new_name", CallingConvention = CallingConvention.Cdecl)]
		private extern static int _has_new_name(IntPtr obj);
		public static bool has_new_name(IntPtr obj) {
			// Only a native result of exactly 1 counts as present.
			return _has_new_name(obj) == 1 ? true : false;
		}
		[DllImport ("libproto", EntryPoint = "Proto_C2SChangePlayerName_set_new_name", CallingConvention = CallingConvention.Cdecl)]
		public extern static void set_new_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
		[DllImport ("libproto", EntryPoint = "Proto_C2SChangePlayerName_get_new_name", CallingConvention = CallingConvention.Cdecl)]
		private extern static IntPtr _get_new_name(IntPtr obj, ref int len);
		public static string get_new_name(IntPtr obj) {
			// Filled through the ref parameter by the native call with the stored name's byte
			// length.
			int len = 0;
			IntPtr ptr = _get_new_name(obj, ref len);
			byte[] buffer = new byte[len];
			// Copies exactly len bytes from the native pointer; the pointer is not released here.
			Marshal.Copy(ptr, buffer, 0, len);
			// Decodes as UTF-8, so the character count can be smaller than len for non-ASCII
			// names.
			return System.Text.Encoding.UTF8.GetString(buffer);
		}

		[DllImport ("libproto", EntryPoint = "Proto_C2SChangePlayerName_has_item_index", CallingConvention = CallingConvention.Cdecl)]
		private extern static int _has_item_index(IntPtr obj);
		public static bool has_item_index(IntPtr obj) {
			// Same exact-1 rule as every other has_ wrapper here.
			return _has_item_index(obj) == 1 ? true : false;
		}
		[DllImport ("libproto", EntryPoint = "Proto_C2SChangePlayerName_set_item_index", CallingConvention = CallingConvention.Cdecl)]
		public extern static void set_item_index(IntPtr obj, int val);
		[DllImport ("libproto", EntryPoint = "Proto_C2SChangePlayerName_get_item_index", CallingConvention = CallingConvention.Cdecl)]
		public extern static int get_item_index(IntPtr obj);

	}
}
