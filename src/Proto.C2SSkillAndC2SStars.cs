/*
 * Declares static P/Invoke bindings into the native libproto library for the message types nested
 * in Proto.C2SSkill and Proto.C2SStars, so managed code never holds these messages itself. Each
 * message is only an opaque IntPtr handle. Create obtains one, the set_, get_ and add_ calls write
 * and read its fields, Serialize and Parse move it to and from a raw native buffer, Clear and
 * CopyFrom reset or duplicate it, and Free releases it. Optional fields come with a has_ probe
 * whose native int answer is turned into a bool by comparing it with 1. None of the classes keeps
 * any managed state.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

public partial class Proto{
	public partial class C2SSkill
	{
		// nested class LearnSkill
		public class LearnSkill
		{
			/// <summary>
			/// Returns a fresh native LearnSkill handle. An IntPtr is not tracked by the garbage
			/// collector, so each handle from Create should eventually be passed to Free exactly
			/// once, and it should not be used after that.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_C2SSkill_LearnSkill", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
			/// <summary>
			/// Releases a handle obtained from Create. Nothing in this class calls it
			/// automatically, so a handle that is dropped without Free stays allocated on the
			/// native side.
			/// </summary>
			[DllImport("libproto", EntryPoint = "free_Proto_C2SSkill_LearnSkill", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
			/// <summary>
			/// Resets the message behind the handle in place. The same handle remains usable
			/// afterwards, which allows one object to be reused across several messages instead of
			/// calling Create again.
			/// </summary>
			[DllImport("libproto", EntryPoint = "clear_Proto_C2SSkill_LearnSkill", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
			/// <summary>
			/// Copies the contents of the second handle into the first; the argument order is
			/// destination, then source. Both arguments must be live handles of this same message
			/// type, because the native entry point is specific to LearnSkill.
			/// </summary>
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SSkill_LearnSkill", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
			/// <summary>
			/// Fills the message from size bytes at buf. Because buf is an IntPtr, a managed byte
			/// array must first be pinned or copied into unmanaged memory. The int result is passed
			/// back unchanged, so the caller has to check it against whatever the native library
			/// returns.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_LearnSkill_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, System.Int32 size);
			/// <summary>
			/// Writes the message into the native buffer at buf, which is size bytes long. As with
			/// Parse, the buffer is raw memory rather than a managed array, and the int result
			/// comes straight from the native call.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_LearnSkill_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, System.Int32 size);
			/// <summary>
			/// The raw presence probe stays private because it returns an int. The public has_skill
			/// below exposes it as a bool.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_LearnSkill_has_skill", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_skill(IntPtr obj);
			/// <summary>
			/// Only an exact native 1 counts as present. A return of 0 maps to false, and so does
			/// any other value such as 2 or -1.
			/// </summary>
			public static bool has_skill(IntPtr obj){return _has_skill(obj)==1;}
			/// <summary>
			/// Each extern here declares Cdecl explicitly. That declaration has to match how the
			/// native exports were built, otherwise the arguments and the stack are handled
			/// differently on each side of the call.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_LearnSkill_set_skill", CallingConvention = CallingConvention.Cdecl)] public static extern void set_skill(IntPtr obj, System.Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_LearnSkill_get_skill", CallingConvention = CallingConvention.Cdecl)] public static extern System.Int32 get_skill(IntPtr obj);
		};

		// nested class SkillInfo
		public class SkillInfo
		{
			/// <summary>
			/// SkillInfo follows the same handle lifecycle as LearnSkill: Create, then use, then
			/// Free. It differs in its fields: skill is a nested message read through a pointer,
			/// and success is a boolean carried as a native int.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_C2SSkill_SkillInfo", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_C2SSkill_SkillInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_C2SSkill_SkillInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SSkill_SkillInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_SkillInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, System.Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_SkillInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, System.Int32 size);
			/// <summary>
			/// Presence probe for the nested skill message. It reports true only when the native
			/// side returns exactly 1.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_SkillInfo_has_skill", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_skill(IntPtr obj);
			public static bool has_skill(IntPtr obj){return _has_skill(obj)==1;}
			/// <summary>
			/// Returns an IntPtr rather than a value, and no setter exists for this field. The
			/// nested message therefore has to be read and changed through the returned pointer.
			/// Whether the caller must free that pointer is not stated in this declaration, so it
			/// should not be passed to a Free call without knowing which object owns it.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_SkillInfo_get_skill", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_skill(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_SkillInfo_has_index", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_index(IntPtr obj);
			public static bool has_index(IntPtr obj){return _has_index(obj)==1;}
			/// <summary>
			/// Plain 32-bit int field, marshalled directly with no conversion on either side.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_SkillInfo_set_index", CallingConvention = CallingConvention.Cdecl)] public static extern void set_index(IntPtr obj, System.Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_SkillInfo_get_index", CallingConvention = CallingConvention.Cdecl)] public static extern System.Int32 get_index(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_SkillInfo_has_success", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_success(IntPtr obj);
			public static bool has_success(IntPtr obj){return _has_success(obj)==1;}
			/// <summary>
			/// Kept private because the native side takes an int for a boolean. The public
			/// set_success wrapper performs that conversion.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_SkillInfo_set_success", CallingConvention = CallingConvention.Cdecl)] private static extern void _set_success(IntPtr obj, System.Int32 val);
			/// <summary>
			/// Maps true to 1 and false to 0 before the native call. For example, set_success(h,
			/// true) sends 1, which get_success later reads back as true.
			/// </summary>
			public static void set_success(IntPtr obj, bool val){_set_success(obj,val?1:0);}
			/// <summary>
			/// Kept private because it returns the raw int. The public get_success wrapper turns it
			/// into a bool.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_SkillInfo_get_success", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _get_success(IntPtr obj);
			/// <summary>
			/// Uses the same equality test as the has_ wrappers. A stored 1 reads as true, while 0,
			/// or any other value the native side might hold, reads as false.
			/// </summary>
			public static bool get_success(IntPtr obj){return _get_success(obj)==1;}
		};

		// nested class UpgrateSkill
		public class UpgrateSkill
		{
			/// <summary>
			/// Its members match LearnSkill one for one: the same lifecycle calls and a single
			/// optional int skill field. Only the native entry point names differ, so handles of
			/// the two types must not be mixed.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_C2SSkill_UpgrateSkill", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_C2SSkill_UpgrateSkill", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_C2SSkill_UpgrateSkill", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SSkill_UpgrateSkill", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UpgrateSkill_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, System.Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UpgrateSkill_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, System.Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UpgrateSkill_has_skill", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_skill(IntPtr obj);
			public static bool has_skill(IntPtr obj){return _has_skill(obj)==1;}
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UpgrateSkill_set_skill", CallingConvention = CallingConvention.Cdecl)] public static extern void set_skill(IntPtr obj, System.Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UpgrateSkill_get_skill", CallingConvention = CallingConvention.Cdecl)] public static extern System.Int32 get_skill(IntPtr obj);
		};

		// nested class UseSkill
		public class UseSkill
		{
			/// <summary>
			/// UseSkill carries four optional fields: index and target_sn as 32-bit ints, and x and
			/// y as floats. Each field has its own has_ probe, so a reader can tell whether it was
			/// set.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_C2SSkill_UseSkill", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_C2SSkill_UseSkill", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_C2SSkill_UseSkill", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SSkill_UseSkill", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UseSkill_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, System.Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UseSkill_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, System.Int32 size);
			/// <summary>
			/// Presence probe for index, converted to bool by comparing the native result with 1.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UseSkill_has_index", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_index(IntPtr obj);
			public static bool has_index(IntPtr obj){return _has_index(obj)==1;}
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UseSkill_set_index", CallingConvention = CallingConvention.Cdecl)] public static extern void set_index(IntPtr obj, System.Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UseSkill_get_index", CallingConvention = CallingConvention.Cdecl)] public static extern System.Int32 get_index(IntPtr obj);
			/// <summary>
			/// Presence probe for target_sn, converted to bool by comparing the native result with
			/// 1.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UseSkill_has_target_sn", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_target_sn(IntPtr obj);
			public static bool has_target_sn(IntPtr obj){return _has_target_sn(obj)==1;}
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UseSkill_set_target_sn", CallingConvention = CallingConvention.Cdecl)] public static extern void set_target_sn(IntPtr obj, System.Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UseSkill_get_target_sn", CallingConvention = CallingConvention.Cdecl)] public static extern System.Int32 get_target_sn(IntPtr obj);
			/// <summary>
			/// Presence probe for x. Calling it before get_x lets the reader tell an x that was
			/// never set apart from a default value.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UseSkill_has_x", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_x(IntPtr obj);
			public static bool has_x(IntPtr obj){return _has_x(obj)==1;}
			/// <summary>
			/// These accessors take and return a C# float, which is a 4-byte single. The native
			/// signature has to use a matching single-precision type, or the value is reinterpreted
			/// wrongly as it crosses the boundary.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UseSkill_set_x", CallingConvention = CallingConvention.Cdecl)] public static extern void set_x(IntPtr obj, float val);
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UseSkill_get_x", CallingConvention = CallingConvention.Cdecl)] public static extern float get_x(IntPtr obj);
			/// <summary>
			/// Presence probe for y; it works the same way as has_x.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UseSkill_has_y", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_y(IntPtr obj);
			public static bool has_y(IntPtr obj){return _has_y(obj)==1;}
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UseSkill_set_y", CallingConvention = CallingConvention.Cdecl)] public static extern void set_y(IntPtr obj, float val);
			[DllImport("libproto", EntryPoint = "Proto_C2SSkill_UseSkill_get_y", CallingConvention = CallingConvention.Cdecl)] public static extern float get_y(IntPtr obj);
		};
	};

	public partial class C2SStars
	{
		/// <summary>
		/// These four int constants are named after the four sub-message accessors below. Their
		/// values run from 2 to 5. How the rest of the program uses them is not expressed in this
		/// class.
		/// </summary>
		public const int soul_request =2;
		public const int soul_result =3;
		public const int one_click_soul_request =4;
		public const int one_click_soul_result =5;

		/// <summary>
		/// C2SStars itself follows the same handle lifecycle as the nested types. Create must be
		/// paired with Free, and Clear reuses the handle in place.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_C2SStars", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_C2SStars", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_C2SStars", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SStars", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
		/// <summary>
		/// Same raw-buffer contract as the other Parse bindings: buf is unmanaged memory of size
		/// bytes, and the int result is passed through unchanged.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_C2SStars_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, System.Int32 size);
		[DllImport("libproto", EntryPoint = "Proto_C2SStars_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, System.Int32 size);
		/// <summary>
		/// subid is a plain optional int on the outer message, probed with has_subid and stored as
		/// a 32-bit value.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_C2SStars_has_subid", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_subid(IntPtr obj);
		public static bool has_subid(IntPtr obj){return _has_subid(obj)==1;}
		[DllImport("libproto", EntryPoint = "Proto_C2SStars_set_subid", CallingConvention = CallingConvention.Cdecl)] public static extern void set_subid(IntPtr obj, System.Int32 val);
		[DllImport("libproto", EntryPoint = "Proto_C2SStars_get_subid", CallingConvention = CallingConvention.Cdecl)] public static extern System.Int32 get_subid(IntPtr obj);

		/// <summary>
		/// Each of the four sub-messages below has a bool probe built on the equality-with-1 test,
		/// plus a getter that returns a pointer. No setters are declared, so a sub-message is
		/// filled through the pointer its getter returns.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_C2SStars_has_soul_request", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_soul_request(IntPtr obj);
		public static bool has_soul_request(IntPtr obj){return _has_soul_request(obj)==1;}
		/// <summary>
		/// Returns a pointer to the soul_request sub-message inside this C2SStars object. The
		/// returned IntPtr carries no type information, so the caller must use it only with the
		/// bindings of the matching nested class.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_C2SStars_get_soul_request", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_soul_request(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_C2SStars_has_soul_result", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_soul_result(IntPtr obj);
		public static bool has_soul_result(IntPtr obj){return _has_soul_result(obj)==1;}
		/// <summary>
		/// Same pattern for soul_result: a bool probe first, then a getter that returns a raw
		/// pointer.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_C2SStars_get_soul_result", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_soul_result(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_C2SStars_has_one_click_soul_request", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_one_click_soul_request(IntPtr obj);
		public static bool has_one_click_soul_request(IntPtr obj){return _has_one_click_soul_request(obj)==1;}
		/// <summary>
		/// Same pattern for one_click_soul_request. The returned pointer's type is implied only by
		/// the accessor name.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_C2SStars_get_one_click_soul_request", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_one_click_soul_request(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_C2SStars_has_one_click_soul_result", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_one_click_soul_result(IntPtr obj);
		public static bool has_one_click_soul_result(IntPtr obj){return _has_one_click_soul_result(obj)==1;}
		/// <summary>
		/// Same pattern for one_click_soul_result. The pointer is used with whichever nested class
		/// matches the field.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_C2SStars_get_one_click_soul_result", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_one_click_soul_result(IntPtr obj);
		// nested class OneClickStarsSoulUpRequest
		public class OneClickStarsSoulUpRequest
		{
			/// <summary>
			/// Its only field is an optional int, star_pos. It uses the same create, use and free
			/// lifecycle as the other messages.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_C2SStars_OneClickStarsSoulUpRequest", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_C2SStars_OneClickStarsSoulUpRequest", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_C2SStars_OneClickStarsSoulUpRequest", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SStars_OneClickStarsSoulUpRequest", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_OneClickStarsSoulUpRequest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, System.Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_OneClickStarsSoulUpRequest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, System.Int32 size);
			/// <summary>
			/// Presence probe for star_pos; a native result of exactly 1 means the field is
			/// present.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_OneClickStarsSoulUpRequest_has_star_pos", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_star_pos(IntPtr obj);
			public static bool has_star_pos(IntPtr obj){return _has_star_pos(obj)==1;}
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_OneClickStarsSoulUpRequest_set_star_pos", CallingConvention = CallingConvention.Cdecl)] public static extern void set_star_pos(IntPtr obj, System.Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_OneClickStarsSoulUpRequest_get_star_pos", CallingConvention = CallingConvention.Cdecl)] public static extern System.Int32 get_star_pos(IntPtr obj);
		};
		// nested class OneClickStarsSoulUpResult
		public class OneClickStarsSoulUpResult
		{
			/// <summary>
			/// Carries three optional ints: star_pos, exp and level. Each field has its own
			/// presence probe and its own setter and getter.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_C2SStars_OneClickStarsSoulUpResult", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_C2SStars_OneClickStarsSoulUpResult", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_C2SStars_OneClickStarsSoulUpResult", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SStars_OneClickStarsSoulUpResult", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_OneClickStarsSoulUpResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, System.Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_OneClickStarsSoulUpResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, System.Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_OneClickStarsSoulUpResult_has_star_pos", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_star_pos(IntPtr obj);
			public static bool has_star_pos(IntPtr obj){return _has_star_pos(obj)==1;}
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_OneClickStarsSoulUpResult_set_star_pos", CallingConvention = CallingConvention.Cdecl)] public static extern void set_star_pos(IntPtr obj, System.Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_OneClickStarsSoulUpResult_get_star_pos", CallingConvention = CallingConvention.Cdecl)] public static extern System.Int32 get_star_pos(IntPtr obj);
			/// <summary>
			/// Presence probe for exp, converted to bool by comparing the native result with 1.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_OneClickStarsSoulUpResult_has_exp", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_exp(IntPtr obj);
			public static bool has_exp(IntPtr obj){return _has_exp(obj)==1;}
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_OneClickStarsSoulUpResult_set_exp", CallingConvention = CallingConvention.Cdecl)] public static extern void set_exp(IntPtr obj, System.Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_OneClickStarsSoulUpResult_get_exp", CallingConvention = CallingConvention.Cdecl)] public static extern System.Int32 get_exp(IntPtr obj);
			/// <summary>
			/// Presence probe for level, converted to bool the same way as the other probes.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_OneClickStarsSoulUpResult_has_level", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_level(IntPtr obj);
			public static bool has_level(IntPtr obj){return _has_level(obj)==1;}
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_OneClickStarsSoulUpResult_set_level", CallingConvention = CallingConvention.Cdecl)] public static extern void set_level(IntPtr obj, System.Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_OneClickStarsSoulUpResult_get_level", CallingConvention = CallingConvention.Cdecl)] public static extern System.Int32 get_level(IntPtr obj);
		};
		// nested class StarsSoulUpRequest
		public class StarsSoulUpRequest
		{
			/// <summary>
			/// Besides an optional star_pos, this type holds item_pos, a list of ints. The list has
			/// no has_ probe; instead it exposes a count, an append call and an indexed read.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_C2SStars_StarsSoulUpRequest", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_C2SStars_StarsSoulUpRequest", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_C2SStars_StarsSoulUpRequest", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SStars_StarsSoulUpRequest", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_StarsSoulUpRequest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, System.Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_StarsSoulUpRequest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, System.Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_StarsSoulUpRequest_has_star_pos", CallingConvention = CallingConvention.Cdecl)] private static extern System.Int32 _has_star_pos(IntPtr obj);
			public static bool has_star_pos(IntPtr obj){return _has_star_pos(obj)==1;}
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_StarsSoulUpRequest_set_star_pos", CallingConvention = CallingConvention.Cdecl)] public static extern void set_star_pos(IntPtr obj, System.Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_StarsSoulUpRequest_get_star_pos", CallingConvention = CallingConvention.Cdecl)] public static extern System.Int32 get_star_pos(IntPtr obj);
			/// <summary>
			/// Returns how many item_pos entries the native message currently holds. It is the
			/// count to use when walking the list with get_item_pos.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_StarsSoulUpRequest_size_item_pos", CallingConvention = CallingConvention.Cdecl)] public static extern int item_pos_size(IntPtr obj);
			/// <summary>
			/// Appends one value to item_pos. Calling it three times on a cleared message makes
			/// item_pos_size report 3.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_StarsSoulUpRequest_add_item_pos", CallingConvention = CallingConvention.Cdecl)] public static extern void add_item_pos(IntPtr obj, System.Int32 val);
			/// <summary>
			/// Reads one item_pos entry by position. The index goes to the native call as a plain
			/// int with no range check on the managed side, so any handling of out-of-range
			/// positions rests with the native library.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SStars_StarsSoulUpRequest_get_item_pos", CallingConvention = CallingConvention.Cdecl)] public static extern System.Int32 get_item_pos(IntPtr obj,int index);
		};
	};
};
