/*
 * Exposes native protocol-buffer messages to C# as static classes of P/Invoke bindings into the
 * "libproto" library. Each message is held natively and handled only through an IntPtr returned by
 * Create. That same pointer is the obj argument of every other call on that class, until Free
 * releases it. Optional fields follow one pattern: a private native has/get/set returns Int32, and
 * a public wrapper turns 1 into true. String fields come back as a native pointer plus a byte
 * length and are copied and decoded as UTF-8. Repeated fields are read through a size call and an
 * indexed get, and grown through an add call that returns a new element handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto {
	public partial class TeamDungeon {
		/// <summary>
		/// Binding class for the team-dungeon invite message, with optional fields name,
		/// dungeon_ref, index and owner; it has no instance state, and every member is static and
		/// takes the native handle explicitly.
		/// </summary>
		public class Invite {
			/// <summary>
			/// Each import is resolved by name on first call, so a missing libproto or entry point
			/// surfaces then as DllNotFoundException or EntryPointNotFoundException, not at load
			/// time; the returned handle is what every other method in this class takes as obj.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_TeamDungeon_Invite", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			/// <summary>
			/// Releases the native object behind obj; the handle must not be passed to any other
			/// method afterwards.
			/// </summary>
			[DllImport("libproto", EntryPoint = "free_Proto_TeamDungeon_Invite", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			/// <summary>
			/// Resets the message through the native side while keeping the same handle, so the
			/// pointer stays valid for reuse, unlike Free.
			/// </summary>
			[DllImport("libproto", EntryPoint = "clear_Proto_TeamDungeon_Invite", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_TeamDungeon_Invite", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			/// <summary>
			/// Takes a raw unmanaged pointer plus a byte count rather than a byte[], so a managed
			/// buffer must be pinned or copied to unmanaged memory for the duration of the call;
			/// the Int32 result is passed back unchanged.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_Invite_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 Parse(IntPtr obj, IntPtr buf, Int32 size);
			/// <summary>
			/// Same buffer contract as Parse: buf must point to at least size writable bytes that
			/// the caller keeps alive during the call.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_Invite_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 Serialize(IntPtr obj, IntPtr buf, Int32 size);
			/// <summary>
			/// Raw presence flag; callers go through has_name, which turns the Int32 into a bool.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_Invite_has_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_name(IntPtr obj);
			/// <summary>
			/// The string is marshaled as a null-terminated UTF-16 (wide) string because of the
			/// LPWStr attribute.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_Invite_set_name", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
			/// <summary>
			/// Returns a pointer to the name's bytes and writes their count into len; get_name
			/// below is the only caller and does the copy and decode.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_Invite_get_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern IntPtr _get_name(IntPtr obj, ref Int32 len);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_Invite_has_dungeon_ref", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_dungeon_ref(IntPtr obj);
			/// <summary>
			/// Integer fields cross the boundary as plain Int32 with no conversion, so their
			/// setters and getters are public imports without wrappers.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_Invite_set_dungeon_ref", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_dungeon_ref(IntPtr obj, Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_Invite_get_dungeon_ref", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_dungeon_ref(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_Invite_has_index", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_index(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_Invite_set_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_index(IntPtr obj, Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_Invite_get_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_index(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_Invite_has_owner", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_owner(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_Invite_set_owner", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_owner(IntPtr obj, Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_Invite_get_owner", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_owner(IntPtr obj);
			
			/// <summary>
			/// True only when the native flag is exactly 1; 0 and any other value, including other
			/// nonzero values, give false.
			/// </summary>
			public static bool has_name(IntPtr obj) {
				return _has_name(obj) == 1;
			}
			
			/// <summary>
			/// Copies the native name into managed memory and decodes it as UTF-8, so the returned
			/// string does not depend on the native buffer after return.
			/// </summary>
			public static string get_name(IntPtr obj) {
				// Starts at 0 and is overwritten by the native call through ref, which is how the
				// byte count is returned alongside the pointer.
				Int32 len = 0;
				IntPtr ptr = _get_name(obj, ref len);
				// The array is sized in bytes, not characters; a negative len would make this
				// allocation throw OverflowException.
				byte[] data = new byte[len];
				// Copies exactly len bytes starting at ptr, so no terminator is needed or read.
				Marshal.Copy(ptr, data, 0, len);
				// Byte and character counts can differ: for example, len 6 holding two 3-byte
				// UTF-8 characters decodes to a 2-character string, while len 5 of ASCII bytes
				// gives 5 characters.
				return Encoding.UTF8.GetString(data);
			}
			
			public static bool has_dungeon_ref(IntPtr obj) {
				return _has_dungeon_ref(obj) == 1;
			}
			
			public static bool has_index(IntPtr obj) {
				return _has_index(obj) == 1;
			}
			
			public static bool has_owner(IntPtr obj) {
				return _has_owner(obj) == 1;
			}
		}
		
		/// <summary>
		/// Binding class for a team-dungeon member entry, with optional fields sn, name,
		/// occupation, ready, camp, level and fightvalue; all but ready and name are plain Int32
		/// passthroughs.
		/// </summary>
		public class MemberInfo {
			[DllImport("libproto", EntryPoint = "create_Proto_TeamDungeon_MemberInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_TeamDungeon_MemberInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_TeamDungeon_MemberInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_TeamDungeon_MemberInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 Parse(IntPtr obj, IntPtr buf, Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 Serialize(IntPtr obj, IntPtr buf, Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_has_sn", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_sn(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_set_sn", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_sn(IntPtr obj, Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_get_sn", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_sn(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_has_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_name(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_set_name", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_get_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern IntPtr _get_name(IntPtr obj, ref Int32 len);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_has_occupation", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_occupation(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_set_occupation", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_occupation(IntPtr obj, Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_get_occupation", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_occupation(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_has_ready", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_ready(IntPtr obj);
			/// <summary>
			/// The boolean ready field travels as Int32 at the native boundary, which is why this
			/// setter and its getter are private and wrapped by bool versions below.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_set_ready", CallingConvention = CallingConvention.Cdecl)]
			private static extern void _set_ready(IntPtr obj, Int32 val);
			/// <summary>
			/// Raw Int32 form of ready; read only through get_ready.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_get_ready", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _get_ready(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_has_camp", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_camp(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_set_camp", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_camp(IntPtr obj, Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_get_camp", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_camp(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_has_level", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_level(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_set_level", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_level(IntPtr obj, Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_get_level", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_level(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_has_fightvalue", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_fightvalue(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_set_fightvalue", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_fightvalue(IntPtr obj, Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_MemberInfo_get_fightvalue", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_fightvalue(IntPtr obj);
			
			/// <summary>
			/// Same rule as every has_ wrapper here: true only for an exact 1 from native code.
			/// </summary>
			public static bool has_sn(IntPtr obj) {
				return _has_sn(obj) == 1;
			}
			
			public static bool has_name(IntPtr obj) {
				return _has_name(obj) == 1;
			}
			
			/// <summary>
			/// Identical copy-and-decode steps to Invite.get_name, against this class's own entry
			/// point; the result is a UTF-8 decoded managed copy of len bytes.
			/// </summary>
			public static string get_name(IntPtr obj) {
				Int32 len = 0;
				IntPtr ptr = _get_name(obj, ref len);
				byte[] data = new byte[len];
				Marshal.Copy(ptr, data, 0, len);
				return Encoding.UTF8.GetString(data);
			}
			
			public static bool has_occupation(IntPtr obj) {
				return _has_occupation(obj) == 1;
			}
			
			/// <summary>
			/// Reports whether ready is set at all, which is separate from its value; get_ready
			/// returns false both for an explicit false and for a stored value other than 1.
			/// </summary>
			public static bool has_ready(IntPtr obj) {
				return _has_ready(obj) == 1;
			}
			
			/// <summary>
			/// Maps true to 1 and false to 0, so only those two values are ever written through
			/// this wrapper.
			/// </summary>
			public static void set_ready(IntPtr obj, bool val) {
				_set_ready(obj, val ? 1 : 0);
			}
			
			/// <summary>
			/// Only a stored 1 reads back as true, which round-trips with set_ready's 1 and 0
			/// encoding.
			/// </summary>
			public static bool get_ready(IntPtr obj) {
				return _get_ready(obj) == 1;
			}
			
			public static bool has_camp(IntPtr obj) {
				return _has_camp(obj) == 1;
			}
			
			public static bool has_level(IntPtr obj) {
				return _has_level(obj) == 1;
			}
			
			public static bool has_fightvalue(IntPtr obj) {
				return _has_fightvalue(obj) == 1;
			}
		}
		
		/// <summary>
		/// Binding class for a ready-state result carrying an Int32 sn and a boolean ready, using
		/// the same private Int32 boolean encoding as MemberInfo.
		/// </summary>
		public class ReadyResult {
			[DllImport("libproto", EntryPoint = "create_Proto_TeamDungeon_ReadyResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_TeamDungeon_ReadyResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_TeamDungeon_ReadyResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_TeamDungeon_ReadyResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_ReadyResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 Parse(IntPtr obj, IntPtr buf, Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_ReadyResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 Serialize(IntPtr obj, IntPtr buf, Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_ReadyResult_has_sn", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_sn(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_ReadyResult_set_sn", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_sn(IntPtr obj, Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_ReadyResult_get_sn", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_sn(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_ReadyResult_has_ready", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_ready(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_ReadyResult_set_ready", CallingConvention = CallingConvention.Cdecl)]
			private static extern void _set_ready(IntPtr obj, Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_ReadyResult_get_ready", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _get_ready(IntPtr obj);
			
			public static bool has_sn(IntPtr obj) {
				return _has_sn(obj) == 1;
			}
			
			public static bool has_ready(IntPtr obj) {
				return _has_ready(obj) == 1;
			}
			
			/// <summary>
			/// Writes 1 for true and 0 for false through the private import.
			/// </summary>
			public static void set_ready(IntPtr obj, bool val) {
				_set_ready(obj, val ? 1 : 0);
			}
			
			/// <summary>
			/// True only when the native value is exactly 1.
			/// </summary>
			public static bool get_ready(IntPtr obj) {
				return _get_ready(obj) == 1;
			}
		}
		
		/// <summary>
		/// Binding class for a room's member data: an optional dungeon_ref plus a repeated
		/// member_list reached through element handles.
		/// </summary>
		public class RoomMember {
			[DllImport("libproto", EntryPoint = "create_Proto_TeamDungeon_RoomMember", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_TeamDungeon_RoomMember", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_TeamDungeon_RoomMember", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_TeamDungeon_RoomMember", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_RoomMember_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 Parse(IntPtr obj, IntPtr buf, Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_RoomMember_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 Serialize(IntPtr obj, IntPtr buf, Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_RoomMember_has_dungeon_ref", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_dungeon_ref(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_RoomMember_set_dungeon_ref", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_dungeon_ref(IntPtr obj, Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_RoomMember_get_dungeon_ref", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_dungeon_ref(IntPtr obj);
			/// <summary>
			/// The public name reorders the entry point's words; it returns the element count used
			/// to bound indexes for get_member_list.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_RoomMember_size_member_list", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 member_list_size(IntPtr obj);
			/// <summary>
			/// Appends an element natively and returns its handle, which the caller fills in
			/// through calls that take that handle as obj.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_RoomMember_add_member_list", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr add_member_list(IntPtr obj);
			/// <summary>
			/// Returns the handle of the element at index; the shown code does no range check, so
			/// callers loop from 0 to member_list_size minus 1.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_TeamDungeon_RoomMember_get_member_list", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_member_list(IntPtr obj, Int32 index);
			
			public static bool has_dungeon_ref(IntPtr obj) {
				return _has_dungeon_ref(obj) == 1;
			}
		}
		
		/// <summary>
		/// Client request codes with an int underlying type and explicit values 1 through 9; no
		/// member is 0, so default(ClientMessageType) names no member.
		/// </summary>
		public enum ClientMessageType : int
		{
			/// <summary>
			/// Values are set explicitly, so inserting or reordering members does not change the
			/// number any existing member sends.
			/// </summary>
			List = 1,
			Create = 2,
			Join = 3,
			Exit = 4,
			Kick = 5,
			Ready = 6,
			Start = 7,
			ChangePassword = 8,
			InviteFriend = 9,
		}
	}

	/// <summary>
	/// Binding class for a title record with optional Int32 fields title_id and time_limit; its
	/// methods are thin passthroughs plus the usual has_ wrappers.
	/// </summary>
	public class Title {
		[DllImport("libproto", EntryPoint = "create_Proto_Title", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_Title", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_Title", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Title", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_Title_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 Parse(IntPtr obj, IntPtr buf, Int32 size);
		[DllImport("libproto", EntryPoint = "Proto_Title_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 Serialize(IntPtr obj, IntPtr buf, Int32 size);
		/// <summary>
		/// Raw presence flag; has_title_id returns true only when this yields exactly 1.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Title_has_title_id", CallingConvention = CallingConvention.Cdecl)]
		private static extern Int32 _has_title_id(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Title_set_title_id", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_title_id(IntPtr obj, Int32 val);
		[DllImport("libproto", EntryPoint = "Proto_Title_get_title_id", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 get_title_id(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Title_has_time_limit", CallingConvention = CallingConvention.Cdecl)]
		private static extern Int32 _has_time_limit(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Title_set_time_limit", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_time_limit(IntPtr obj, Int32 val);
		[DllImport("libproto", EntryPoint = "Proto_Title_get_time_limit", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 get_time_limit(IntPtr obj);
		
		/// <summary>
		/// Exact comparison with 1, as in every other presence wrapper in this file.
		/// </summary>
		public static bool has_title_id(IntPtr obj) {
			return _has_title_id(obj) == 1;
		}
		
		/// <summary>
		/// Checks presence only; get_time_limit reads the value as a plain Int32.
		/// </summary>
		public static bool has_time_limit(IntPtr obj) {
			return _has_time_limit(obj) == 1;
		}
	}
	
	/// <summary>
	/// Binding class for a collection message whose only contents are the repeated titles field,
	/// reached through size, add and indexed get calls.
	/// </summary>
	public class TitleData {
		[DllImport("libproto", EntryPoint = "create_Proto_TitleData", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_TitleData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_TitleData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_TitleData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_TitleData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 Parse(IntPtr obj, IntPtr buf, Int32 size);
		[DllImport("libproto", EntryPoint = "Proto_TitleData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 Serialize(IntPtr obj, IntPtr buf, Int32 size);
		/// <summary>
		/// Element count of titles; valid indexes for get_titles run from 0 to this value minus 1.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_TitleData_size_titles", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 titles_size(IntPtr obj);
		/// <summary>
		/// Appends a new titles element and returns its handle for the caller to populate.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_TitleData_add_titles", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr add_titles(IntPtr obj);
		/// <summary>
		/// No bounds checking happens in C#, so the index must come from a loop bounded by
		/// titles_size.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_TitleData_get_titles", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_titles(IntPtr obj, Int32 index);
	}

	/// <summary>
	/// Binding class for a toy record with an optional Int32 apprid and an optional string name,
	/// using the same string protocol as the TeamDungeon classes.
	/// </summary>
	public class Toy {
		[DllImport("libproto", EntryPoint = "create_Proto_Toy", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_Toy", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_Toy", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Toy", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_Toy_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 Parse(IntPtr obj, IntPtr buf, Int32 size);
		[DllImport("libproto", EntryPoint = "Proto_Toy_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 Serialize(IntPtr obj, IntPtr buf, Int32 size);
		[DllImport("libproto", EntryPoint = "Proto_Toy_has_apprid", CallingConvention = CallingConvention.Cdecl)]
		private static extern Int32 _has_apprid(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Toy_set_apprid", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_apprid(IntPtr obj, Int32 val);
		[DllImport("libproto", EntryPoint = "Proto_Toy_get_apprid", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 get_apprid(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Toy_has_name", CallingConvention = CallingConvention.Cdecl)]
		private static extern Int32 _has_name(IntPtr obj);
		/// <summary>
		/// Marshaled as a null-terminated UTF-16 string per the LPWStr attribute, like the other
		/// set_name imports.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Toy_set_name", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
		[DllImport("libproto", EntryPoint = "Proto_Toy_get_name", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr _get_name(IntPtr obj, ref Int32 len);
		
		/// <summary>
		/// True only for an exact native 1.
		/// </summary>
		public static bool has_apprid(IntPtr obj) {
			return _has_apprid(obj) == 1;
		}
		
		public static bool has_name(IntPtr obj) {
			return _has_name(obj) == 1;
		}
		
		/// <summary>
		/// Reads len bytes from the native pointer into a new managed array and decodes them as
		/// UTF-8; a reported length of 0 yields an empty array and an empty string.
		/// </summary>
		public static string get_name(IntPtr obj) {
			Int32 len = 0;
			IntPtr ptr = _get_name(obj, ref len);
			byte[] data = new byte[len];
			Marshal.Copy(ptr, data, 0, len);
			return Encoding.UTF8.GetString(data);
		}
	}
}
