/*
 * Binds a native protobuf-style library, "libproto", through P/Invoke, so managed code can work
 * with its message objects as opaque IntPtr handles. Each nested class holds only static functions
 * and keeps no state. The handle is the only thing tying calls together. A caller obtains a handle
 * with Create, fills it through Parse or the set_/add_ functions, reads it back through
 * has_/get_/size functions, and finally passes it to Free. Scalar values cross the boundary
 * directly. Strings come back as a native pointer plus a length, which the wrappers copy into a
 * managed byte array and decode as UTF-8.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto {
	/// <summary>
	/// Exposes only reads for its scalar, string and integer-list fields: it has no set_ functions.
	/// Its only writers are Parse, CopyFrom, Clear and the add_ functions for the two sub-message
	/// lists.
	/// </summary>
	public class DBPlayerList {
		/// <summary>
		/// Every entry point here uses Cdecl, so the caller cleans the stack. The EntryPoint
		/// string, not the C# method name, must match the exported symbol exactly, or the first
		/// call throws EntryPointNotFoundException.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_DBPlayerList", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		/// <summary>
		/// After Free, the handle must not be passed to any other function in this class, and it
		/// must not be freed twice. Nothing on the managed side tracks whether a handle is still
		/// live.
		/// </summary>
		[DllImport("libproto", EntryPoint = "free_Proto_DBPlayerList", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		/// <summary>
		/// Works on the existing handle in place, so the handle stays valid after the call and can
		/// be refilled.
		/// </summary>
		[DllImport("libproto", EntryPoint = "clear_Proto_DBPlayerList", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		/// <summary>
		/// The argument order is destination first, then source, the reverse of the usual memcpy
		/// order.
		/// </summary>
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_DBPlayerList", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		/// <summary>
		/// The buf argument is a raw pointer, so a managed byte[] must be pinned or copied to
		/// unmanaged memory for the whole call. The int result is passed back untouched and is not
		/// checked here.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		/// <summary>
		/// The size argument tells the native side how many bytes are writable at buf. The returned
		/// int is handed to the caller unchanged.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		/// <summary>
		/// The native presence check returns an int. It is kept private so callers see only the
		/// bool wrapper below.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_has_netid", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_netid(IntPtr obj);
		/// <summary>
		/// Only a native result of exactly 1 counts as present. Any other value, including other
		/// nonzero values, yields false.
		/// </summary>
		public static bool has_netid(IntPtr obj) {
			return _has_netid(obj) == 1;
		}

		/// <summary>
		/// The value is read directly from the native side. The has_netid check above can tell an
		/// unset field apart from one set to its stored value.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_get_netid", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_netid(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_has_account", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_account(IntPtr obj);
		public static bool has_account(IntPtr obj) {
			return _has_account(obj) == 1;
		}

		/// <summary>
		/// Returns a pointer to the string bytes and writes their byte count into len. The text is
		/// not assumed to be null-terminated, which is why the length travels separately.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_get_account", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr _get_account(IntPtr obj, ref int len);
		/// <summary>
		/// Shared pattern for every string getter in this file: fetch the pointer and length, copy
		/// exactly that many bytes, then decode. Changing one copy of the pattern without the
		/// others makes the string fields behave differently from each other.
		/// </summary>
		public static string get_account(IntPtr obj) {
			// Starts at 0 so that if the native side leaves len unwritten, the array and the
			// resulting string come out empty instead of holding stale data.
			int size = 0;
			IntPtr ptr = _get_account(obj, ref size);
			// A negative length reported by the native side makes this allocation throw
			// OverflowException before any memory is read.
			byte[] buf = new byte[size];
			// Copies the bytes out immediately, so the returned string does not depend on the
			// native buffer staying alive. Later native calls on the same handle may change that
			// buffer.
			Marshal.Copy(ptr, buf, 0, size);
			// The length counts bytes, not characters. For example, a reported size of 6 holding
			// two 3-byte UTF-8 sequences decodes to a 2-character string.
			return System.Text.Encoding.UTF8.GetString(buf);
		}

		/// <summary>
		/// Same exactly-1 convention as the other presence checks.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_has_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_time(IntPtr obj);
		public static bool has_time(IntPtr obj) {
			return _has_time(obj) == 1;
		}

		/// <summary>
		/// Unlike most integer fields here, this one is unsigned, so values above int.MaxValue
		/// arrive intact as uint.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_get_time", CallingConvention = CallingConvention.Cdecl)]
		public static extern uint get_time(IntPtr obj);

		/// <summary>
		/// Repeated fields are read by pairing a count with an index-based getter. Valid indexes
		/// run from 0 to the count minus 1.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_size_sn", CallingConvention = CallingConvention.Cdecl)]
		public static extern int sn_size(IntPtr obj);
		/// <summary>
		/// The index is forwarded without any bounds check, so out-of-range handling is left
		/// entirely to the native library.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_get_sn", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_sn(IntPtr obj, int index);

		/// <summary>
		/// Gives the number of entries in the repeated string list. Loop up to this count when
		/// calling get_name.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_size_name", CallingConvention = CallingConvention.Cdecl)]
		public static extern int name_size(IntPtr obj);
		/// <summary>
		/// Same pointer-and-length contract as _get_account, with an extra list index passed last.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_get_name", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr _get_name(IntPtr obj, ref int len, int index);
		/// <summary>
		/// Decodes one list entry per call, so reading n names costs n native calls and n managed
		/// copies.
		/// </summary>
		public static string get_name(IntPtr obj, int index) {
			int size = 0;
			IntPtr ptr = _get_name(obj, ref size, index);
			byte[] buf = new byte[size];
			Marshal.Copy(ptr, buf, 0, size);
			return System.Text.Encoding.UTF8.GetString(buf);
		}

		/// <summary>
		/// Counts the sub-message entries, which are reached through handles rather than values.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_size_base_data", CallingConvention = CallingConvention.Cdecl)]
		public static extern int base_data_size(IntPtr obj);
		/// <summary>
		/// Returns a handle to the newly added entry, which the caller then fills through the
		/// matching sub-message class. The handle is obtained from this parent, not from Create.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_add_base_data", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr add_base_data(IntPtr obj);
		/// <summary>
		/// Returns a handle into the list rather than a decoded value. Callers read it with the
		/// sub-message class's own get_ functions.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_get_base_data", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_base_data(IntPtr obj, int index);

		/// <summary>
		/// Same count / add / get-by-index trio as base_data, for a second sub-message list.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_size_equip", CallingConvention = CallingConvention.Cdecl)]
		public static extern int equip_size(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_add_equip", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr add_equip(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_get_equip", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_equip(IntPtr obj, int index);

		/// <summary>
		/// An integer list with no add_ function, so its entries can only come from Parse or
		/// CopyFrom.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_size_active", CallingConvention = CallingConvention.Cdecl)]
		public static extern int active_size(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_get_active", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_active(IntPtr obj, int index);

		/// <summary>
		/// Its elements are read as uint, matching the unsigned scalar get_time.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_size_savetime", CallingConvention = CallingConvention.Cdecl)]
		public static extern int savetime_size(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_get_savetime", CallingConvention = CallingConvention.Cdecl)]
		public static extern uint get_savetime(IntPtr obj, int index);

		/// <summary>
		/// Presence check for a signed scalar, following the same convention.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_has_server_id", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_server_id(IntPtr obj);
		public static bool has_server_id(IntPtr obj) {
			return _has_server_id(obj) == 1;
		}

		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_get_server_id", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_server_id(IntPtr obj);

		/// <summary>
		/// Counts a repeated string list whose entries are decoded one index at a time, like the
		/// name list.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_size_tokens", CallingConvention = CallingConvention.Cdecl)]
		public static extern int tokens_size(IntPtr obj);
		/// <summary>
		/// Same pointer, length and index contract as _get_name.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_get_tokens", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr _get_tokens(IntPtr obj, ref int len, int index);
		/// <summary>
		/// The returned string is a managed copy and stays valid after the message is freed.
		/// </summary>
		public static string get_tokens(IntPtr obj, int index) {
			int size = 0;
			IntPtr ptr = _get_tokens(obj, ref size, index);
			byte[] buf = new byte[size];
			Marshal.Copy(ptr, buf, 0, size);
			return System.Text.Encoding.UTF8.GetString(buf);
		}

		/// <summary>
		/// A string scalar with a presence check, mirroring the account field.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_has_ip", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_ip(IntPtr obj);
		public static bool has_ip(IntPtr obj) {
			return _has_ip(obj) == 1;
		}

		/// <summary>
		/// Returns a pointer and writes the byte length into len, with no index, because the field
		/// is a single value.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_get_ip", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr _get_ip(IntPtr obj, ref int len);
		/// <summary>
		/// Decoded exactly like get_account: a zero-length result gives an empty string.
		/// </summary>
		public static string get_ip(IntPtr obj) {
			int size = 0;
			IntPtr ptr = _get_ip(obj, ref size);
			byte[] buf = new byte[size];
			Marshal.Copy(ptr, buf, 0, size);
			return System.Text.Encoding.UTF8.GetString(buf);
		}

		/// <summary>
		/// Presence check for the last scalar field in this message.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_has_time_zone", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_time_zone(IntPtr obj);
		public static bool has_time_zone(IntPtr obj) {
			return _has_time_zone(obj) == 1;
		}

		/// <summary>
		/// Returned as a signed int, so negative values come back unchanged.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPlayerList_get_time_zone", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_time_zone(IntPtr obj);

	}

	/// <summary>
	/// Holds one scalar that can be both set and read, plus a repeated sub-message list reached
	/// through handles.
	/// </summary>
	public class DBPublicQuest {
		[DllImport("libproto", EntryPoint = "create_Proto_DBPublicQuest", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_DBPublicQuest", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_DBPublicQuest", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_DBPublicQuest", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_DBPublicQuest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_DBPublicQuest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		/// <summary>
		/// A false result means the field is unset, which lets callers tell "not set" apart from a
		/// stored value.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPublicQuest_has_quest_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_quest_time(IntPtr obj);
		public static bool has_quest_time(IntPtr obj) {
			return _has_quest_time(obj) == 1;
		}

		/// <summary>
		/// Writes the scalar through the native setter. The has_ check above reflects whatever the
		/// native side records for that write.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPublicQuest_set_quest_time", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_quest_time(IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_DBPublicQuest_get_quest_time", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_quest_time(IntPtr obj);

		/// <summary>
		/// Count for the sub-message list. Pair it with get_quest using indexes 0 to count minus 1.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPublicQuest_size_quest", CallingConvention = CallingConvention.Cdecl)]
		public static extern int quest_size(IntPtr obj);
		/// <summary>
		/// Appends an entry and returns its handle so it can be filled in through its own
		/// accessors.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DBPublicQuest_add_quest", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr add_quest(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_DBPublicQuest_get_quest", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_quest(IntPtr obj, int index);

	}

	/// <summary>
	/// A flat message of three signed integer scalars, each with a presence check, a setter and a
	/// getter.
	/// </summary>
	public class Deploy {
		[DllImport("libproto", EntryPoint = "create_Proto_Deploy", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_Deploy", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_Deploy", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Deploy", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_Deploy_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_Deploy_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_Deploy_has_pos", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_pos(IntPtr obj);
		public static bool has_pos(IntPtr obj) {
			return _has_pos(obj) == 1;
		}

		/// <summary>
		/// The setter takes a plain int, and no range check is applied on the managed side.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Deploy_set_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_pos(IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Deploy_get_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_pos(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Deploy_has_level", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_level(IntPtr obj);
		public static bool has_level(IntPtr obj) {
			return _has_level(obj) == 1;
		}

		[DllImport("libproto", EntryPoint = "Proto_Deploy_set_level", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_level(IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Deploy_get_level", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_level(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Deploy_has_spirit", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_spirit(IntPtr obj);
		public static bool has_spirit(IntPtr obj) {
			return _has_spirit(obj) == 1;
		}

		[DllImport("libproto", EntryPoint = "Proto_Deploy_set_spirit", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_spirit(IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Deploy_get_spirit", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_spirit(IntPtr obj);

	}

	/// <summary>
	/// Wraps a single repeated list of sub-message entries. Each entry is meant to be handled
	/// through the Deploy functions above, using the handle returned by add_deploys or get_deploys.
	/// </summary>
	public class DeployArray {
		[DllImport("libproto", EntryPoint = "create_Proto_DeployArray", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_DeployArray", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_DeployArray", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_DeployArray", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_DeployArray_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_DeployArray_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		/// <summary>
		/// Count of entries, used to bound the index passed to get_deploys.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DeployArray_size_deploys", CallingConvention = CallingConvention.Cdecl)]
		public static extern int deploys_size(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_DeployArray_add_deploys", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr add_deploys(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_DeployArray_get_deploys", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_deploys(IntPtr obj, int index);

	}

	/// <summary>
	/// Holds two independent repeated lists: signed keys and unsigned values. Nothing here ties
	/// their lengths together, so callers that pair them by index must add to both lists in step.
	/// </summary>
	public class Dic {
		[DllImport("libproto", EntryPoint = "create_Proto_Dic", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_Dic", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_Dic", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Dic", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_Dic_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_Dic_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		/// <summary>
		/// If the two lists are paired by index, this count and value_size must match before
		/// indexing both with the same number.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Dic_size_key", CallingConvention = CallingConvention.Cdecl)]
		public static extern int key_size(IntPtr obj);
		/// <summary>
		/// Appends one int. Unlike the sub-message adders, this returns nothing because the value
		/// is passed in directly.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Dic_add_key", CallingConvention = CallingConvention.Cdecl)]
		public static extern void add_key(IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Dic_get_key", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_key(IntPtr obj, int index);

		/// <summary>
		/// Counts the unsigned value list independently of the key list.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Dic_size_value", CallingConvention = CallingConvention.Cdecl)]
		public static extern int value_size(IntPtr obj);
		/// <summary>
		/// Appends a uint. Passing a negative int requires an explicit cast, which reinterprets the
		/// bits.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Dic_add_value", CallingConvention = CallingConvention.Cdecl)]
		public static extern void add_value(IntPtr obj, uint val);
		[DllImport("libproto", EntryPoint = "Proto_Dic_get_value", CallingConvention = CallingConvention.Cdecl)]
		public static extern uint get_value(IntPtr obj, int index);

	}

	public partial class DropItem {
		/// <summary>
		/// The compiler copies these const values into every caller at build time, so changing them
		/// requires rebuilding the code that uses them. They share names with the three sub-message
		/// accessors below.
		/// </summary>
		public const int drop_item_list = 2;
		public const int pickup_item = 3;
		public const int pickup_item_result = 4;
		/// <summary>
		/// DropItem is partial, so more of its members can sit in other files. The native lifecycle
		/// functions follow the same pattern as the other classes.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_DropItem", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_DropItem", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_DropItem", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_DropItem", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_DropItem_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_DropItem_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		/// <summary>
		/// Presence check for the one plain integer scalar in this message.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DropItem_has_subid", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_subid(IntPtr obj);
		public static bool has_subid(IntPtr obj) {
			return _has_subid(obj) == 1;
		}

		[DllImport("libproto", EntryPoint = "Proto_DropItem_set_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_subid(IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_DropItem_get_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_subid(IntPtr obj);

		/// <summary>
		/// Presence checks for the three sub-message fields. A has_ result of false suggests the
		/// matching get_ result should not be relied on.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DropItem_has_drop_item_list", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_drop_item_list(IntPtr obj);
		public static bool has_drop_item_list(IntPtr obj) {
			return _has_drop_item_list(obj) == 1;
		}

		/// <summary>
		/// Returns a handle to the nested message rather than a copy, so it is read through another
		/// class's get_ functions.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DropItem_get_drop_item_list", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_drop_item_list(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_DropItem_has_pickup_item", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_pickup_item(IntPtr obj);
		public static bool has_pickup_item(IntPtr obj) {
			return _has_pickup_item(obj) == 1;
		}

		[DllImport("libproto", EntryPoint = "Proto_DropItem_get_pickup_item", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_pickup_item(IntPtr obj);

		/// <summary>
		/// Last presence check, following the same exactly-1 rule.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DropItem_has_pickup_item_result", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_pickup_item_result(IntPtr obj);
		public static bool has_pickup_item_result(IntPtr obj) {
			return _has_pickup_item_result(obj) == 1;
		}

		/// <summary>
		/// Returns a handle to the nested result message.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_DropItem_get_pickup_item_result", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_pickup_item_result(IntPtr obj);

	}

}
