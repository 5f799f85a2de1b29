/*
 * Exposes a quest message that lives in the native libproto library through static P/Invoke
 * functions that all use the Cdecl calling convention. Create returns an opaque IntPtr handle.
 * Every other function takes that handle as its first argument, and Free releases it. Scalar
 * fields each get a has/set/get trio of functions. The award_id and award_count lists use
 * size/add/get instead. The pcq and public_quest fields only hand back another IntPtr, and the
 * Action enum gives names to the int values that the action field carries.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
public partial class C2SQuest {
	/// <summary>
	/// The action field crosses the native boundary as a plain int. To write, pass
	/// (int)Action.Accept to set_action; to read, cast the result of get_action with (Action). The
	/// numbering jumps from 17 to 22. A value from 18 to 21 still casts to Action without error,
	/// but it matches no named member, so Enum.IsDefined returns false and a switch over the
	/// members falls to its default case.
	/// </summary>
	public enum Action {
		Accept = 1,
		Submit = 2,
		Cancel = 3,
		MonsterKilled = 4,
		CheckGoto = 5,
		GotoCompleted = 6,
		QuestFailed = 7,
		RemoveQuest = 8,
		QuestTrace = 9,
		QuestSetCompleted = 10,
		ItemUsed = 11,
		Ai = 12,
		MapobjTriggered = 13,
		QuestQuestion = 14,
		MonsterKilledLevelRange = 15,
		DoActioin = 16,
		Change = 17,
		PublishedQuestDayChange = 22,
		ConditionStatusChange = 23,
		DungeonFinished = 24,
		JoinActivity = 25,
		CompleteEmperor = 26,
		RefreshEmperorLevel = 27,
		EmperorAccpect = 28,
		CompleteGroup = 29,
		KillPlayer = 30,
		RefreshCompleteEmpperor = 31,
	}

	/// <summary>
	/// The handle points at native memory that the garbage collector doesn't track. Each handle
	/// from Create needs a matching Free call, or that memory stays allocated for the life of the
	/// process.
	/// </summary>
	[DllImport("libproto", EntryPoint = "create_Proto_C2SQuest", CallingConvention = CallingConvention.Cdecl)]
	public static extern System.IntPtr Create();
	/// <summary>
	/// After this call the caller's IntPtr still holds the old address, because the IntPtr is
	/// passed by value. Setting the caller's copy to IntPtr.Zero keeps it from being passed to
	/// another function here by mistake.
	/// </summary>
	[DllImport("libproto", EntryPoint = "free_Proto_C2SQuest", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Free(System.IntPtr obj);
	/// <summary>
	/// Unlike Free, this leaves the caller holding the same handle. This lets one handle be
	/// refilled, for example by Parse, without a Free and Create pair.
	/// </summary>
	[DllImport("libproto", EntryPoint = "clear_Proto_C2SQuest", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Clear(System.IntPtr obj);
	/// <summary>
	/// The destination handle comes first and the source comes second, so swapping the arguments
	/// copies in the wrong direction. Both handles go to the C2SQuest-specific native entry point.
	/// </summary>
	[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SQuest", CallingConvention = CallingConvention.Cdecl)]
	public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
	/// <summary>
	/// Reads size bytes starting at buf into the message behind obj. Because buf is a raw pointer,
	/// a managed byte[] must be pinned for the length of the call, with fixed or
	/// GCHandle.Alloc(..., GCHandleType.Pinned), or copied to unmanaged memory first. The int
	/// result comes straight from the native function, with no managed interpretation.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
	/// <summary>
	/// Writes into a buffer the caller owns, and size gives its capacity in bytes. The same pinning
	/// rule as Parse applies, and the int result is returned without being checked on the managed
	/// side.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_action", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_action(System.IntPtr obj);
	/// <summary>
	/// Turns the native int flag into a bool by testing for exactly 1. A native result of 1 gives
	/// true, while 0, and any other value such as 2 or -1, give false. Every has_ wrapper below
	/// uses this same comparison against its own private extern.
	/// </summary>
	public static bool has_action(System.IntPtr obj) {
		return _has_action(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_set_action", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_action(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_action", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_action(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_error", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_error(System.IntPtr obj);
	/// <summary>
	/// The error field follows the same has/set/get pattern as action. Reading it with get_error
	/// tells nothing about presence, so test has_error when absence matters.
	/// </summary>
	public static bool has_error(System.IntPtr obj) {
		return _has_error(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_set_error", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_error(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_error", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_error(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_npc_sn", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_npc_sn(System.IntPtr obj);
	public static bool has_npc_sn(System.IntPtr obj) {
		return _has_npc_sn(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_set_npc_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_npc_sn(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_npc_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_npc_sn(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_quest_id", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_quest_id(System.IntPtr obj);
	public static bool has_quest_id(System.IntPtr obj) {
		return _has_quest_id(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_set_quest_id", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_quest_id(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_quest_id", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_quest_id(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_question_id", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_question_id(System.IntPtr obj);
	public static bool has_question_id(System.IntPtr obj) {
		return _has_question_id(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_set_question_id", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_question_id(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_question_id", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_question_id(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_answer_idx", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_answer_idx(System.IntPtr obj);
	public static bool has_answer_idx(System.IntPtr obj) {
		return _has_answer_idx(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_set_answer_idx", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_answer_idx(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_answer_idx", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_answer_idx(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_ask_state", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_ask_state(System.IntPtr obj);
	/// <summary>
	/// The ask_state flag goes through the same exact-1 comparison as every other has_ wrapper in
	/// this class.
	/// </summary>
	public static bool has_ask_state(System.IntPtr obj) {
		return _has_ask_state(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_set_ask_state", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_ask_state(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_ask_state", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_ask_state(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_param1", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_param1(System.IntPtr obj);
	public static bool has_param1(System.IntPtr obj) {
		return _has_param1(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_set_param1", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_param1(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_param1", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_param1(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_param2", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_param2(System.IntPtr obj);
	public static bool has_param2(System.IntPtr obj) {
		return _has_param2(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_set_param2", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_param2(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_param2", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_param2(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_pcq", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_pcq(System.IntPtr obj);
	/// <summary>
	/// pcq has no setter in this class. It can only be read as an IntPtr from get_pcq, and this
	/// check tells whether the field is present.
	/// </summary>
	public static bool has_pcq(System.IntPtr obj) {
		return _has_pcq(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_pcq", CallingConvention = CallingConvention.Cdecl)]
	public static extern System.IntPtr get_pcq(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_timeout", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_timeout(System.IntPtr obj);
	public static bool has_timeout(System.IntPtr obj) {
		return _has_timeout(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_set_timeout", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_timeout(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_timeout", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_timeout(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_question_sn", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_question_sn(System.IntPtr obj);
	public static bool has_question_sn(System.IntPtr obj) {
		return _has_question_sn(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_set_question_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_question_sn(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_question_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_question_sn(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_money", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_money(System.IntPtr obj);
	public static bool has_money(System.IntPtr obj) {
		return _has_money(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_set_money", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_money(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_money", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_money(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_exp", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_exp(System.IntPtr obj);
	public static bool has_exp(System.IntPtr obj) {
		return _has_exp(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_set_exp", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_exp(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_exp", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_exp(System.IntPtr obj);
	/// <summary>
	/// award_id is a list field with no has_ or set_ function. add_award_id appends one value, this
	/// function returns the current count, and get_award_id reads one entry by the index it is
	/// given.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_size_award_id", CallingConvention = CallingConvention.Cdecl)]
	public static extern int award_id_size(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_add_award_id", CallingConvention = CallingConvention.Cdecl)]
	public static extern void add_award_id(System.IntPtr obj, int val);
	/// <summary>
	/// The index is forwarded to the native function unchecked. The managed side does no bounds
	/// test against award_id_size.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_award_id", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_award_id(System.IntPtr obj, int index);
	/// <summary>
	/// award_count is a second, separate list with its own count. The code keeps no link between it
	/// and award_id, so keeping entries paired by position depends on the caller adding to both
	/// lists in step.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_size_award_count", CallingConvention = CallingConvention.Cdecl)]
	public static extern int award_count_size(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_add_award_count", CallingConvention = CallingConvention.Cdecl)]
	public static extern void add_award_count(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_award_count", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_award_count(System.IntPtr obj, int index);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_public_quest", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_public_quest(System.IntPtr obj);
	/// <summary>
	/// public_quest is handled like pcq: this presence check plus a getter that returns a handle.
	/// There is no setter for it in this class.
	/// </summary>
	public static bool has_public_quest(System.IntPtr obj) {
		return _has_public_quest(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_public_quest", CallingConvention = CallingConvention.Cdecl)]
	public static extern System.IntPtr get_public_quest(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_condition_type", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_condition_type(System.IntPtr obj);
	public static bool has_condition_type(System.IntPtr obj) {
		return _has_condition_type(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_set_condition_type", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_condition_type(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_condition_type", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_condition_type(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_condition_status", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_condition_status(System.IntPtr obj);
	/// <summary>
	/// condition_type and condition_status are stored separately, and each has its own presence
	/// flag.
	/// </summary>
	public static bool has_condition_status(System.IntPtr obj) {
		return _has_condition_status(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_set_condition_status", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_condition_status(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_condition_status", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_condition_status(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_has_reputation", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_reputation(System.IntPtr obj);
	public static bool has_reputation(System.IntPtr obj) {
		return _has_reputation(obj) == 1;
	}
	/// <summary>
	/// Like the other scalar setters, this passes a 32-bit int. A value that needs more range than
	/// Int32 cannot go through this binding.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_set_reputation", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_reputation(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SQuest_get_reputation", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_reputation(System.IntPtr obj);
}
}
