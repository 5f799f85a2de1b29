/*
 * Exposes protocol messages held in native memory by binding, through P/Invoke with the cdecl
 * convention, to functions exported by the libproto library. Each message class holds no managed
 * state. Every method except Create takes an opaque IntPtr handle, and all reads, writes, parses,
 * serializes, clears, copies and releases go through that handle. A typical flow is Create, then
 * Parse from a buffer or set fields, then read fields or Serialize, then Free. Nothing in these
 * wrappers calls Free, so the caller owns each handle. Field presence comes back from native code
 * as an int, which the public has_ wrappers turn into a bool.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
public partial class OfflineArena {
/// <summary>
/// Read-side binding for a ranking entry nested under OfflineArena, whose native entry points carry
/// the Proto_OfflineArena_RankInfo prefix. It offers getters but no setters for its scalar fields,
/// so from this class those fields can be filled only through Parse or CopyFrom.
/// </summary>
public class RankInfo {
#region 外部函数

    /// <summary>
    /// Returns a new native handle. Keep it until a matching Free, since no finalizer or disposal
    /// in this class releases it.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_OfflineArena_RankInfo")]
    public static extern IntPtr Create();

    /// <summary>
    /// Releases the native object behind the handle, so the same IntPtr must not be handed to any
    /// other method afterwards.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_OfflineArena_RankInfo")]
    public static extern void Free (IntPtr obj);

    /// <summary>
    /// Works on an existing handle instead of returning a new one, so the caller still owns it and
    /// still has to pass it to Free.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_OfflineArena_RankInfo")]
    public static extern void Clear (IntPtr obj);

    /// <summary>
    /// Both arguments are native handles of this same message type, with the one named from passed
    /// second.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_OfflineArena_RankInfo")]
    public static extern void CopyFrom (IntPtr obj, IntPtr from);

    /// <summary>
    /// buf is a raw pointer, so bytes held in a managed byte[] must be pinned or copied to
    /// unmanaged memory first. size travels with it because native code gets no array length, and
    /// the int result is returned to the caller unchanged.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_parse_from_buf")]
    public static extern int Parse (IntPtr obj, IntPtr buf, int size);

    /// <summary>
    /// Writes into a caller-supplied buffer of size bytes. As with Parse, buf must point at pinned
    /// or unmanaged memory that stays in place for the call, and the int result is passed back
    /// untouched.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_serialize_to_buf")]
    public static extern int Serialize (IntPtr obj, IntPtr buf, int size);


    /// <summary>
    /// Raw presence flag as an int. It is kept private so callers go through has_sn, which maps it
    /// to a bool.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_has_sn")]
    private static extern int _has_sn(IntPtr obj);

    /// <summary>
    /// Returns the stored value without consulting the presence flag, so check has_sn first to tell
    /// an unset field from a real value.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_get_sn")]
    public static extern int get_sn(IntPtr obj);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_has_rank")]
    private static extern int _has_rank(IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_get_rank")]
    public static extern int get_rank(IntPtr obj);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_has_name")]
    private static extern int _has_name(IntPtr obj);

    /// <summary>
    /// Returns a pointer to the name bytes and reports their count through len. The wrapper decodes
    /// exactly len bytes rather than scanning for a terminator, which is why the length travels
    /// separately.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_get_name")]
    private static extern IntPtr _get_name(IntPtr obj, ref int len);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_has_level")]
    private static extern int _has_level(IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_get_level")]
    public static extern int get_level(IntPtr obj);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_has_occupation")]
    private static extern int _has_occupation(IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_get_occupation")]
    public static extern int get_occupation(IntPtr obj);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_has_fight_value")]
    private static extern int _has_fight_value(IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_get_fight_value")]
    public static extern int get_fight_value(IntPtr obj);


    /// <summary>
    /// Count of entries in the repeated records field. get_records passes its index through without
    /// checking, so keep the index below this count; with a count of 3, use 0, 1 or 2.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_size_records")]
    public static extern  int records_size (IntPtr obj);

    /// <summary>
    /// Appends an entry and returns its handle. That handle comes from this call, not from Create.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_add_records")]
    public static extern IntPtr add_records (IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_RankInfo_get_records")]
    public static extern IntPtr get_records (IntPtr obj, int index);

#endregion

	
	/// <summary>
	/// Instances carry no fields; all work is done by the static methods on a handle.
	/// </summary>
	public RankInfo() {
	}
	
	/// <summary>
	/// Only an exact 1 counts as present. A native result of 0, or any other value, gives false.
	/// </summary>
	public static bool has_sn(IntPtr obj) {
		return _has_sn(obj) == 1;
	}

	public static bool has_rank(IntPtr obj) {
		return _has_rank(obj) == 1;
	}

	public static bool has_name(IntPtr obj) {
		return _has_name(obj) == 1;
	}
	/// <summary>
	/// Copies the native bytes into a managed array before decoding, so the returned string does
	/// not depend on the native buffer after the call.
	/// </summary>
	public static string get_name(IntPtr obj) {
		// A ref argument needs an initial value; the native call reports the byte count through
		// it.
		int len = 0;
		IntPtr s = _get_name(obj, ref len);
		// Sized exactly from len. A negative len would make this allocation throw.
		byte[] bytes = new byte[len];
		Marshal.Copy(s, bytes, 0, len);
		// Decoded as UTF-8, so len counts bytes, not characters. For example, a six-byte name made
		// of two three-byte characters comes back as a two-character string.
		return System.Text.Encoding.UTF8.GetString(bytes);
	}
	
	public static bool has_level(IntPtr obj) {
		return _has_level(obj) == 1;
	}

	public static bool has_occupation(IntPtr obj) {
		return _has_occupation(obj) == 1;
	}

	public static bool has_fight_value(IntPtr obj) {
		return _has_fight_value(obj) == 1;
	}
}
/// <summary>
/// Binding for an OfflineArena save message with a rank_info field reached as a handle and a
/// repeated records field. Like RankInfo, it has no scalar setters.
/// </summary>
public class SaveData {
#region 外部函数

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_OfflineArena_SaveData")]
    public static extern IntPtr Create();

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_OfflineArena_SaveData")]
    public static extern void Free (IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_OfflineArena_SaveData")]
    public static extern void Clear (IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_OfflineArena_SaveData")]
    public static extern void CopyFrom (IntPtr obj, IntPtr from);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_SaveData_parse_from_buf")]
    public static extern int Parse (IntPtr obj, IntPtr buf, int size);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_SaveData_serialize_to_buf")]
    public static extern int Serialize (IntPtr obj, IntPtr buf, int size);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_SaveData_has_rank_info")]
    private static extern int _has_rank_info(IntPtr obj);

    /// <summary>
    /// Returns a handle rather than a value, so the result is a native pointer that is read through
    /// functions taking a handle. Use has_rank_info first to know whether the field is set.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_SaveData_get_rank_info")]
    public static extern IntPtr get_rank_info(IntPtr obj);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_SaveData_size_records")]
    public static extern  int records_size (IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_SaveData_add_records")]
    public static extern IntPtr add_records (IntPtr obj);

    /// <summary>
    /// index goes straight to native code with no range check in this wrapper.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineArena_SaveData_get_records")]
    public static extern IntPtr get_records (IntPtr obj, int index);

#endregion

	
	/// <summary>
	/// Same as the other message classes: an empty constructor, since state lives behind the
	/// handle.
	/// </summary>
	public SaveData() {
	}
	
	public static bool has_rank_info(IntPtr obj) {
		return _has_rank_info(obj) == 1;
	}
}
}
/// <summary>
/// Binding for a message with four scalar fields, each with has_, set_ and get_ functions. Unlike
/// the arena types, it can be built field by field from C#.
/// </summary>
public class OfflineData {
#region 外部函数

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_OfflineData")]
    public static extern IntPtr Create();

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_OfflineData")]
    public static extern void Free (IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_OfflineData")]
    public static extern void Clear (IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_OfflineData")]
    public static extern void CopyFrom (IntPtr obj, IntPtr from);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineData_parse_from_buf")]
    public static extern int Parse (IntPtr obj, IntPtr buf, int size);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineData_serialize_to_buf")]
    public static extern int Serialize (IntPtr obj, IntPtr buf, int size);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineData_has_begin_time")]
    private static extern int _has_begin_time(IntPtr obj);

    /// <summary>
    /// begin_time is the only unsigned field in this file, so it holds values up to 4294967295.
    /// Passing an int needs an explicit cast, and negative ints wrap; for example, -1 becomes
    /// 4294967295.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineData_set_begin_time")]
    public static extern void set_begin_time(IntPtr obj, uint val);

    /// <summary>
    /// Returned as uint. An unchecked cast to int turns values above 2147483647 negative.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineData_get_begin_time")]
    public static extern uint get_begin_time(IntPtr obj);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineData_has_today")]
    private static extern int _has_today(IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineData_set_today")]
    public static extern void set_today(IntPtr obj, int val);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineData_get_today")]
    public static extern int get_today(IntPtr obj);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineData_has_used_today")]
    private static extern int _has_used_today(IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineData_set_used_today")]
    public static extern void set_used_today(IntPtr obj, int val);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineData_get_used_today")]
    public static extern int get_used_today(IntPtr obj);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineData_has_before_today")]
    private static extern int _has_before_today(IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineData_set_before_today")]
    public static extern void set_before_today(IntPtr obj, int val);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineData_get_before_today")]
    public static extern int get_before_today(IntPtr obj);

#endregion

	
	public OfflineData() {
	}
	
	public static bool has_begin_time(IntPtr obj) {
		return _has_begin_time(obj) == 1;
	}

	public static bool has_today(IntPtr obj) {
		return _has_today(obj) == 1;
	}

	public static bool has_used_today(IntPtr obj) {
		return _has_used_today(obj) == 1;
	}

	public static bool has_before_today(IntPtr obj) {
		return _has_before_today(obj) == 1;
	}
}
/// <summary>
/// Binding for a message with an action code, a doublerate int, an error int, a nested data field
/// reached by handle, and a repeated items field.
/// </summary>
public class OfflineExp {
#region 外部函数

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_OfflineExp")]
    public static extern IntPtr Create();

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_OfflineExp")]
    public static extern void Free (IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_OfflineExp")]
    public static extern void Clear (IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_OfflineExp")]
    public static extern void CopyFrom (IntPtr obj, IntPtr from);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineExp_parse_from_buf")]
    public static extern int Parse (IntPtr obj, IntPtr buf, int size);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineExp_serialize_to_buf")]
    public static extern int Serialize (IntPtr obj, IntPtr buf, int size);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineExp_has_action")]
    private static extern int _has_action(IntPtr obj);

    /// <summary>
    /// Takes an int, so pass an Action member cast to int; (int)Action.Exchange sends 2.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineExp_set_action")]
    public static extern void set_action(IntPtr obj, int val);

    /// <summary>
    /// Comes back as a plain int. Casting it to Action gives a named member only for 1 or 2, and
    /// any other number stays an unnamed Action value.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineExp_get_action")]
    public static extern int get_action(IntPtr obj);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineExp_has_doublerate")]
    private static extern int _has_doublerate(IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineExp_set_doublerate")]
    public static extern void set_doublerate(IntPtr obj, int val);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineExp_get_doublerate")]
    public static extern int get_doublerate(IntPtr obj);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineExp_has_error")]
    private static extern int _has_error(IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineExp_set_error")]
    public static extern void set_error(IntPtr obj, int val);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineExp_get_error")]
    public static extern int get_error(IntPtr obj);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineExp_has_data")]
    private static extern int _has_data(IntPtr obj);

    /// <summary>
    /// Handle to the nested data field, not a copy of its contents. Check has_data first when an
    /// unset field must be told apart.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineExp_get_data")]
    public static extern IntPtr get_data(IntPtr obj);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineExp_size_items")]
    public static extern  int items_size (IntPtr obj);

    /// <summary>
    /// Returns the new item's handle, and the item is read or filled through that pointer.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineExp_add_items")]
    public static extern IntPtr add_items (IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OfflineExp_get_items")]
    public static extern IntPtr get_items (IntPtr obj, int index);

#endregion


	/// <summary>
	/// Codes for the action field. These numbers are what set_action and get_action carry, so
	/// changing them changes what is written and read.
	/// </summary>
	public enum Action {
		Data = 1,
		Exchange = 2
	}
	
	
	public OfflineExp() {
	}
	
	public static bool has_action(IntPtr obj) {
		return _has_action(obj) == 1;
	}

	public static bool has_doublerate(IntPtr obj) {
		return _has_doublerate(obj) == 1;
	}

	public static bool has_error(IntPtr obj) {
		return _has_error(obj) == 1;
	}

	public static bool has_data(IntPtr obj) {
		return _has_data(obj) == 1;
	}
}
/// <summary>
/// Binding for arena counters (win, fail and draw counts plus two streak values), each with has_,
/// set_ and get_ functions taking ints.
/// </summary>
public class OnlineArena {
#region 外部函数

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_OnlineArena")]
    public static extern IntPtr Create();

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_OnlineArena")]
    public static extern void Free (IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_OnlineArena")]
    public static extern void Clear (IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_OnlineArena")]
    public static extern void CopyFrom (IntPtr obj, IntPtr from);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_parse_from_buf")]
    public static extern int Parse (IntPtr obj, IntPtr buf, int size);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_serialize_to_buf")]
    public static extern int Serialize (IntPtr obj, IntPtr buf, int size);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_has_win_count")]
    private static extern int _has_win_count(IntPtr obj);

    /// <summary>
    /// Nothing here increments a counter. A caller adds one by reading get_win_count and setting
    /// the sum; for example, it reads 4 and sets 5.
    /// </summary>
    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_set_win_count")]
    public static extern void set_win_count(IntPtr obj, int val);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_get_win_count")]
    public static extern int get_win_count(IntPtr obj);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_has_fail_count")]
    private static extern int _has_fail_count(IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_set_fail_count")]
    public static extern void set_fail_count(IntPtr obj, int val);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_get_fail_count")]
    public static extern int get_fail_count(IntPtr obj);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_has_draw_count")]
    private static extern int _has_draw_count(IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_set_draw_count")]
    public static extern void set_draw_count(IntPtr obj, int val);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_get_draw_count")]
    public static extern int get_draw_count(IntPtr obj);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_has_wining_streak")]
    private static extern int _has_wining_streak(IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_set_wining_streak")]
    public static extern void set_wining_streak(IntPtr obj, int val);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_get_wining_streak")]
    public static extern int get_wining_streak(IntPtr obj);


    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_has_today_wining_streak")]
    private static extern int _has_today_wining_streak(IntPtr obj);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_set_today_wining_streak")]
    public static extern void set_today_wining_streak(IntPtr obj, int val);

    [DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_OnlineArena_get_today_wining_streak")]
    public static extern int get_today_wining_streak(IntPtr obj);

#endregion

	
	public OnlineArena() {
	}
	
	public static bool has_win_count(IntPtr obj) {
		return _has_win_count(obj) == 1;
	}

	public static bool has_fail_count(IntPtr obj) {
		return _has_fail_count(obj) == 1;
	}

	public static bool has_draw_count(IntPtr obj) {
		return _has_draw_count(obj) == 1;
	}

	public static bool has_wining_streak(IntPtr obj) {
		return _has_wining_streak(obj) == 1;
	}

	/// <summary>
	/// Same 1-means-present rule as the other has_ wrappers. Without this check,
	/// get_today_wining_streak cannot tell an unset streak from a stored value.
	/// </summary>
	public static bool has_today_wining_streak(IntPtr obj) {
		return _has_today_wining_streak(obj) == 1;
	}
}
}
