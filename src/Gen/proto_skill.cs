/*
 * Binds a skill message from the native libproto library, along with its nested ClearSkill
 * message, through static P/Invoke functions that use the Cdecl calling convention. Both types
 * share the same lifecycle over an opaque IntPtr handle: Create, Free, Clear, CopyFrom, Parse and
 * Serialize. The outer message holds an int subid and eight sub-message fields, each read with a
 * has_ check and a getter that returns another IntPtr, with no setters. ClearSkill carries a
 * single int flag.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
public partial class C2SSkill {
	/// <summary>
	/// Eight int constants, valued 2 through 9, each share their name with one of the eight
	/// sub-message fields below, and the value 1 is not among them. Nothing in this class reads
	/// them. As compile-time constants, their values are copied into calling assemblies at build
	/// time, so changing one here only takes effect in those callers once they are rebuilt.
	/// </summary>
	public const int clear = 2;
	public const int skill_info = 3;
	public const int use_skill = 4;
	public const int learn_skill = 5;
	public const int upgrade_skill = 6;
	public const int repoint_skill = 7;
	public const int clear_skill = 8;
	public const int use_toy_skill = 9;
	/// <summary>
	/// Each handle from this Create needs a matching C2SSkill.Free call, because the garbage
	/// collector doesn't track native memory.
	/// </summary>
	[DllImport("libproto", EntryPoint = "create_Proto_C2SSkill", CallingConvention = CallingConvention.Cdecl)]
	public static extern System.IntPtr Create();
	[DllImport("libproto", EntryPoint = "free_Proto_C2SSkill", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Free(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "clear_Proto_C2SSkill", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Clear(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SSkill", CallingConvention = CallingConvention.Cdecl)]
	public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
	/// <summary>
	/// As with any raw-pointer buffer, a managed byte[] passed as buf must stay pinned until the
	/// call returns. The int result comes straight from the native function.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_has_subid", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_subid(System.IntPtr obj);
	/// <summary>
	/// A native result of exactly 1 gives true, and any other value gives false. The has_ wrappers
	/// for the sub-message fields below use the same comparison.
	/// </summary>
	public static bool has_subid(System.IntPtr obj) {
		return _has_subid(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_set_subid", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_subid(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_get_subid", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_subid(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_has_clear", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_clear(System.IntPtr obj);
	public static bool has_clear(System.IntPtr obj) {
		return _has_clear(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_get_clear", CallingConvention = CallingConvention.Cdecl)]
	public static extern System.IntPtr get_clear(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_has_skill_info", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_skill_info(System.IntPtr obj);
	public static bool has_skill_info(System.IntPtr obj) {
		return _has_skill_info(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_get_skill_info", CallingConvention = CallingConvention.Cdecl)]
	public static extern System.IntPtr get_skill_info(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_has_use_skill", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_use_skill(System.IntPtr obj);
	public static bool has_use_skill(System.IntPtr obj) {
		return _has_use_skill(obj) == 1;
	}
	/// <summary>
	/// Like the other sub-message getters, this returns an untyped IntPtr. The compiler won't stop
	/// this handle from being passed to an unrelated binding class.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_get_use_skill", CallingConvention = CallingConvention.Cdecl)]
	public static extern System.IntPtr get_use_skill(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_has_learn_skill", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_learn_skill(System.IntPtr obj);
	public static bool has_learn_skill(System.IntPtr obj) {
		return _has_learn_skill(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_get_learn_skill", CallingConvention = CallingConvention.Cdecl)]
	public static extern System.IntPtr get_learn_skill(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_has_upgrade_skill", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_upgrade_skill(System.IntPtr obj);
	public static bool has_upgrade_skill(System.IntPtr obj) {
		return _has_upgrade_skill(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_get_upgrade_skill", CallingConvention = CallingConvention.Cdecl)]
	public static extern System.IntPtr get_upgrade_skill(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_has_repoint_skill", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_repoint_skill(System.IntPtr obj);
	public static bool has_repoint_skill(System.IntPtr obj) {
		return _has_repoint_skill(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_get_repoint_skill", CallingConvention = CallingConvention.Cdecl)]
	public static extern System.IntPtr get_repoint_skill(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_has_clear_skill", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_clear_skill(System.IntPtr obj);
	public static bool has_clear_skill(System.IntPtr obj) {
		return _has_clear_skill(obj) == 1;
	}
	/// <summary>
	/// get_clear_skill returns a plain IntPtr. Nothing in the type system ties that handle to the
	/// nested ClearSkill class, so the choice of which function set to call on it is not enforced
	/// when the code is compiled.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_get_clear_skill", CallingConvention = CallingConvention.Cdecl)]
	public static extern System.IntPtr get_clear_skill(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_has_use_toy_skill", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_use_toy_skill(System.IntPtr obj);
	public static bool has_use_toy_skill(System.IntPtr obj) {
		return _has_use_toy_skill(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_get_use_toy_skill", CallingConvention = CallingConvention.Cdecl)]
	public static extern System.IntPtr get_use_toy_skill(System.IntPtr obj);
public partial class ClearSkill {
	/// <summary>
	/// ClearSkill's functions use entry points with the C2SSkill_ClearSkill prefix. Pair a handle
	/// from this Create with this class's own Free, Clear and accessors, not with the outer
	/// C2SSkill functions.
	/// </summary>
	[DllImport("libproto", EntryPoint = "create_Proto_C2SSkill_ClearSkill", CallingConvention = CallingConvention.Cdecl)]
	public static extern System.IntPtr Create();
	[DllImport("libproto", EntryPoint = "free_Proto_C2SSkill_ClearSkill", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Free(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "clear_Proto_C2SSkill_ClearSkill", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Clear(System.IntPtr obj);
	[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SSkill_ClearSkill", CallingConvention = CallingConvention.Cdecl)]
	public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
	/// <summary>
	/// Parses into a ClearSkill handle alone. Pinning buf and the pass-through int result work the
	/// same way as in the outer class.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_ClearSkill_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_ClearSkill_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_ClearSkill_has_flag", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_flag(System.IntPtr obj);
	/// <summary>
	/// Uses the same exact-1 test as the other has_ wrappers, so a native return of 0 or 2 both
	/// read as false.
	/// </summary>
	public static bool has_flag(System.IntPtr obj) {
		return _has_flag(obj) == 1;
	}
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_ClearSkill_set_flag", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_flag(System.IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_C2SSkill_ClearSkill_get_flag", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_flag(System.IntPtr obj);
}
}
}
