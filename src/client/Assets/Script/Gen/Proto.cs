/*
 * Exposes message objects that live inside the native libproto library to managed code, through
 * static P/Invoke declarations grouped by message type. Every nested class has the same shape.
 * Create yields an opaque IntPtr handle. Field setters and getters read and write through that
 * handle. Parse fills it from a byte buffer and Serialize writes it to one. Clear, CopyFrom and
 * Free act on its contents and lifetime. Each presence check is a pair: a private extern returning
 * int, and a public bool wrapper that compares it with 1. Nested messages are reached by getters
 * that return a further IntPtr rather than a value.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class C2SToy
	{
		/// <summary>
		/// A message with two int fields, toy_index and toy_skill_index. The class has only static
		/// members, so it keeps no state of its own; all data sits on the native side behind the
		/// handle passed to each function.
		/// </summary>
		public class ToySkillDeleteWhenLearn
		{
			/// <summary>
			/// The runtime resolves each EntryPoint string against libproto on the first call to
			/// that function, not at compile time. A misspelled symbol therefore builds cleanly but
			/// throws EntryPointNotFoundException when it runs. The Cdecl calling convention must
			/// also match how the native side exports it.
			/// </summary>
			[DllImport("libproto",EntryPoint="create_Proto_C2SToy_ToySkillDeleteWhenLearn",CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			/// <summary>
			/// The handle is a bare IntPtr, so the garbage collector does not see the native memory
			/// behind it and nothing managed releases it. Pairing each Create with a Free, and not
			/// using the handle afterwards, is left to the caller.
			/// </summary>
			[DllImport("libproto",EntryPoint="free_Proto_C2SToy_ToySkillDeleteWhenLearn",CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			/// <summary>
			/// Clear acts on an existing handle and returns nothing. The handle itself is passed in
			/// unchanged, so callers keep using the same IntPtr afterwards.
			/// </summary>
			[DllImport("libproto",EntryPoint="clear_Proto_C2SToy_ToySkillDeleteWhenLearn",CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			/// <summary>
			/// Both arguments are raw IntPtr values. The compiler cannot tell them apart or check
			/// which message type they point at, so swapping obj and from still compiles.
			/// </summary>
			[DllImport("libproto",EntryPoint="copyfrom_Proto_C2SToy_ToySkillDeleteWhenLearn",CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			/// <summary>
			/// buf is an unmanaged pointer, and buf and size are passed through unchanged. A
			/// managed byte array must therefore be pinned, or copied into native memory, before
			/// its address goes here. The int result is returned exactly as the native code
			/// produced it, with no check on the managed side.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillDeleteWhenLearn_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, IntPtr buf, int size);
			/// <summary>
			/// The caller supplies the buffer memory and its capacity in size, using the same
			/// pointer-and-length shape as Parse. The int result is handed back untouched.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillDeleteWhenLearn_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, IntPtr buf, int size);
			/// <summary>
			/// This stays private because it returns a raw int; callers use the bool wrapper
			/// has_toy_index further down instead.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillDeleteWhenLearn_has_toy_index",CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_toy_index(System.IntPtr obj);
			/// <summary>
			/// The value crosses the boundary as a 32-bit int with no conversion, since int and
			/// IntPtr are blittable types.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillDeleteWhenLearn_set_toy_index",CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_toy_index(System.IntPtr obj, int val);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillDeleteWhenLearn_get_toy_index",CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_toy_index(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillDeleteWhenLearn_has_toy_skill_index",CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_toy_skill_index(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillDeleteWhenLearn_set_toy_skill_index",CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_toy_skill_index(System.IntPtr obj, int val);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillDeleteWhenLearn_get_toy_skill_index",CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_toy_skill_index(System.IntPtr obj);
			/// <summary>
			/// Only an exact 1 counts as present. A native result of 0 gives false, and so would 2
			/// or -1, so any other nonzero encoding from the native side reads as absent.
			/// </summary>
			public static bool has_toy_index(System.IntPtr obj) { return _has_toy_index(obj) == 1; }
			/// <summary>
			/// This follows the same exact-1 rule as has_toy_index, applied to toy_skill_index.
			/// </summary>
			public static bool has_toy_skill_index(System.IntPtr obj) { return _has_toy_skill_index(obj) == 1; }
		}

		/// <summary>
		/// This message has the toy_index and toy_skill_index fields of the previous one plus
		/// toy_skill_id, but every function binds to its own entry point. Both classes take a plain
		/// IntPtr, so nothing stops a handle created by one from being passed to the other's
		/// functions.
		/// </summary>
		public class ToySkillIndex
		{
			[DllImport("libproto",EntryPoint="create_Proto_C2SToy_ToySkillIndex",CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[DllImport("libproto",EntryPoint="free_Proto_C2SToy_ToySkillIndex",CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="clear_Proto_C2SToy_ToySkillIndex",CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="copyfrom_Proto_C2SToy_ToySkillIndex",CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillIndex_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillIndex_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillIndex_has_toy_index",CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_toy_index(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillIndex_set_toy_index",CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_toy_index(System.IntPtr obj, int val);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillIndex_get_toy_index",CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_toy_index(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillIndex_has_toy_skill_index",CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_toy_skill_index(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillIndex_set_toy_skill_index",CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_toy_skill_index(System.IntPtr obj, int val);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillIndex_get_toy_skill_index",CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_toy_skill_index(System.IntPtr obj);
			/// <summary>
			/// toy_skill_id has its own private presence check and public set and get, in the same
			/// pattern as the two index fields above.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillIndex_has_toy_skill_id",CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_toy_skill_id(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillIndex_set_toy_skill_id",CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_toy_skill_id(System.IntPtr obj, int val);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillIndex_get_toy_skill_id",CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_toy_skill_id(System.IntPtr obj);
			/// <summary>
			/// All three wrappers in this group apply the exact-1 test to their private extern.
			/// </summary>
			public static bool has_toy_index(System.IntPtr obj) { return _has_toy_index(obj) == 1; }
			public static bool has_toy_skill_index(System.IntPtr obj) { return _has_toy_skill_index(obj) == 1; }
			public static bool has_toy_skill_id(System.IntPtr obj) { return _has_toy_skill_id(obj) == 1; }
		}

		/// <summary>
		/// This message carries toy_index and toy_skill_id but no toy_skill_index, unlike
		/// ToySkillIndex. Code that fills one message from the other has to copy fields one by one,
		/// since CopyFrom binds per message type.
		/// </summary>
		public class ToySkillLearn
		{
			[DllImport("libproto",EntryPoint="create_Proto_C2SToy_ToySkillLearn",CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[DllImport("libproto",EntryPoint="free_Proto_C2SToy_ToySkillLearn",CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="clear_Proto_C2SToy_ToySkillLearn",CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="copyfrom_Proto_C2SToy_ToySkillLearn",CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillLearn_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillLearn_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillLearn_has_toy_index",CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_toy_index(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillLearn_set_toy_index",CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_toy_index(System.IntPtr obj, int val);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillLearn_get_toy_index",CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_toy_index(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillLearn_has_toy_skill_id",CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_toy_skill_id(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillLearn_set_toy_skill_id",CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_toy_skill_id(System.IntPtr obj, int val);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_ToySkillLearn_get_toy_skill_id",CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_toy_skill_id(System.IntPtr obj);
			/// <summary>
			/// This uses the same comparison against 1 as the other presence wrappers, so only that
			/// exact native result reads as true.
			/// </summary>
			public static bool has_toy_index(System.IntPtr obj) { return _has_toy_index(obj) == 1; }
			public static bool has_toy_skill_id(System.IntPtr obj) { return _has_toy_skill_id(obj) == 1; }
		}

		/// <summary>
		/// Here toy_index is the only plain int. skills has no setter at all and is reached only
		/// through get_skills.
		/// </summary>
		public class UpdateToySkills
		{
			[DllImport("libproto",EntryPoint="create_Proto_C2SToy_UpdateToySkills",CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[DllImport("libproto",EntryPoint="free_Proto_C2SToy_UpdateToySkills",CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="clear_Proto_C2SToy_UpdateToySkills",CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="copyfrom_Proto_C2SToy_UpdateToySkills",CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_UpdateToySkills_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_UpdateToySkills_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_UpdateToySkills_has_toy_index",CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_toy_index(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_UpdateToySkills_set_toy_index",CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_toy_index(System.IntPtr obj, int val);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_UpdateToySkills_get_toy_index",CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_toy_index(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SToy_UpdateToySkills_has_skills",CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_skills(System.IntPtr obj);
			/// <summary>
			/// This returns a handle, not a value. The IntPtr carries no type, so the caller must
			/// pass it only to functions that expect the object it refers to.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SToy_UpdateToySkills_get_skills",CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr get_skills(System.IntPtr obj);
			public static bool has_toy_index(System.IntPtr obj) { return _has_toy_index(obj) == 1; }
			/// <summary>
			/// Presence of skills is reported separately from get_skills, because an IntPtr result
			/// carries no flag of its own.
			/// </summary>
			public static bool has_skills(System.IntPtr obj) { return _has_skills(obj) == 1; }
		}
	}

	/// <summary>
	/// A top-level message holding an int subid and six nested sub-messages. Each sub-message has a
	/// private presence check and a getter that returns a handle; none of them has a setter.
	/// </summary>
	public class C2SWing
	{
		/// <summary>
		/// The six constants run from 2 to 7 and bear the names of the six sub-message accessors
		/// below, in the same order. Because they are const, their values are compiled into any
		/// calling code, so changing one means rebuilding every caller that uses it.
		/// </summary>
		public const int advance_request = 2;
		public const int star_request = 3;
		public const int advance_info_update = 4;
		public const int star_info_update = 5;
		public const int equip_wing = 6;
		public const int unequip_wing = 7;
		/// <summary>
		/// This class's Create, Free, Clear, CopyFrom, Parse and Serialize bind to C2SWing-specific
		/// symbols. A handle from a nested class such as AdvanceInfoUpdate is a different object,
		/// even though it has the same IntPtr type.
		/// </summary>
		[DllImport("libproto",EntryPoint="create_Proto_C2SWing",CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
		[DllImport("libproto",EntryPoint="free_Proto_C2SWing",CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="clear_Proto_C2SWing",CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="copyfrom_Proto_C2SWing",CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		[DllImport("libproto",EntryPoint="Proto_C2SWing_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto",EntryPoint="Proto_C2SWing_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, IntPtr buf, int size);
		/// <summary>
		/// subid is the only plain field on this message. It is an int, so it can hold any of the
		/// constants above, though nothing here ties the two together.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_C2SWing_has_subid",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_subid(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_C2SWing_set_subid",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_subid(System.IntPtr obj, int val);
		[DllImport("libproto",EntryPoint="Proto_C2SWing_get_subid",CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_subid(System.IntPtr obj);
		/// <summary>
		/// This private check backs has_advance_request; every sub-message below has its own pair
		/// in the same pattern.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_C2SWing_has_advance_request",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_advance_request(System.IntPtr obj);
		/// <summary>
		/// The getter alone gives no sign of whether advance_request is present. A caller that
		/// needs to know must call has_advance_request, because the IntPtr result has no flag.
		/// </summary>
		[DllImport("libproto",EntryPoint="Proto_C2SWing_get_advance_request",CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_advance_request(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_C2SWing_has_star_request",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_star_request(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_C2SWing_get_star_request",CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_star_request(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_C2SWing_has_advance_info_update",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_advance_info_update(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_C2SWing_get_advance_info_update",CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_advance_info_update(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_C2SWing_has_star_info_update",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_star_info_update(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_C2SWing_get_star_info_update",CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_star_info_update(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_C2SWing_has_equip_wing",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_equip_wing(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_C2SWing_get_equip_wing",CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_equip_wing(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_C2SWing_has_unequip_wing",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_unequip_wing(System.IntPtr obj);
		[DllImport("libproto",EntryPoint="Proto_C2SWing_get_unequip_wing",CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_unequip_wing(System.IntPtr obj);
		/// <summary>
		/// has_subid lets a caller tell an unset subid from a set one. get_subid alone cannot do
		/// this, since it returns a plain int either way.
		/// </summary>
		public static bool has_subid(System.IntPtr obj) { return _has_subid(obj) == 1; }
		/// <summary>
		/// Each sub-message check applies the same exact-1 rule as the field checks. For example, a
		/// native 0 gives false, and so does any value other than 1.
		/// </summary>
		public static bool has_advance_request(System.IntPtr obj) { return _has_advance_request(obj) == 1; }
		public static bool has_star_request(System.IntPtr obj) { return _has_star_request(obj) == 1; }
		public static bool has_advance_info_update(System.IntPtr obj) { return _has_advance_info_update(obj) == 1; }
		public static bool has_star_info_update(System.IntPtr obj) { return _has_star_info_update(obj) == 1; }
		public static bool has_equip_wing(System.IntPtr obj) { return _has_equip_wing(obj) == 1; }
		public static bool has_unequip_wing(System.IntPtr obj) { return _has_unequip_wing(obj) == 1; }

		/// <summary>
		/// Nested under C2SWing and sharing its name with the advance_info_update constant. It
		/// holds two ints, advance_level and advance_lucky, each with its own presence check,
		/// setter and getter.
		/// </summary>
		public class AdvanceInfoUpdate
		{
			[DllImport("libproto",EntryPoint="create_Proto_C2SWing_AdvanceInfoUpdate",CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[DllImport("libproto",EntryPoint="free_Proto_C2SWing_AdvanceInfoUpdate",CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="clear_Proto_C2SWing_AdvanceInfoUpdate",CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="copyfrom_Proto_C2SWing_AdvanceInfoUpdate",CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[DllImport("libproto",EntryPoint="Proto_C2SWing_AdvanceInfoUpdate_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto",EntryPoint="Proto_C2SWing_AdvanceInfoUpdate_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, IntPtr buf, int size);
			/// <summary>
			/// advance_level and advance_lucky are handled independently, each with its own
			/// presence check and its own exported symbol.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SWing_AdvanceInfoUpdate_has_advance_level",CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_advance_level(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SWing_AdvanceInfoUpdate_set_advance_level",CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_advance_level(System.IntPtr obj, int val);
			[DllImport("libproto",EntryPoint="Proto_C2SWing_AdvanceInfoUpdate_get_advance_level",CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_advance_level(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SWing_AdvanceInfoUpdate_has_advance_lucky",CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_advance_lucky(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SWing_AdvanceInfoUpdate_set_advance_lucky",CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_advance_lucky(System.IntPtr obj, int val);
			[DllImport("libproto",EntryPoint="Proto_C2SWing_AdvanceInfoUpdate_get_advance_lucky",CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_advance_lucky(System.IntPtr obj);
			/// <summary>
			/// True only when the native presence function returns exactly 1 for advance_level.
			/// </summary>
			public static bool has_advance_level(System.IntPtr obj) { return _has_advance_level(obj) == 1; }
			/// <summary>
			/// The same exact-1 comparison, here for advance_lucky.
			/// </summary>
			public static bool has_advance_lucky(System.IntPtr obj) { return _has_advance_lucky(obj) == 1; }
		}

		/// <summary>
		/// This mirrors AdvanceInfoUpdate field for field, with star_level and star_lucky, but
		/// binds to separate entry points. Its handles and AdvanceInfoUpdate's are distinct at the
		/// native level, even though both are IntPtr here.
		/// </summary>
		public class StarInfoUpdate
		{
			[DllImport("libproto",EntryPoint="create_Proto_C2SWing_StarInfoUpdate",CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[DllImport("libproto",EntryPoint="free_Proto_C2SWing_StarInfoUpdate",CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="clear_Proto_C2SWing_StarInfoUpdate",CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="copyfrom_Proto_C2SWing_StarInfoUpdate",CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[DllImport("libproto",EntryPoint="Proto_C2SWing_StarInfoUpdate_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto",EntryPoint="Proto_C2SWing_StarInfoUpdate_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, IntPtr buf, int size);
			/// <summary>
			/// The star_level functions follow the same has, set and get pattern as the advance
			/// fields.
			/// </summary>
			[DllImport("libproto",EntryPoint="Proto_C2SWing_StarInfoUpdate_has_star_level",CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_star_level(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SWing_StarInfoUpdate_set_star_level",CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_star_level(System.IntPtr obj, int val);
			[DllImport("libproto",EntryPoint="Proto_C2SWing_StarInfoUpdate_get_star_level",CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_star_level(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SWing_StarInfoUpdate_has_star_lucky",CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_star_lucky(System.IntPtr obj);
			[DllImport("libproto",EntryPoint="Proto_C2SWing_StarInfoUpdate_set_star_lucky",CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_star_lucky(System.IntPtr obj, int val);
			[DllImport("libproto",EntryPoint="Proto_C2SWing_StarInfoUpdate_get_star_lucky",CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_star_lucky(System.IntPtr obj);
			/// <summary>
			/// Only a native result of exactly 1 counts as present; 0 or any other value gives
			/// false.
			/// </summary>
			public static bool has_star_level(System.IntPtr obj) { return _has_star_level(obj) == 1; }
			/// <summary>
			/// The last presence wrapper applies the same exact-1 test to star_lucky.
			/// </summary>
			public static bool has_star_lucky(System.IntPtr obj) { return _has_star_lucky(obj) == 1; }
		}
	}
}
