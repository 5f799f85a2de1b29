/*
 * Exposes native message objects from the libproto library to C# as static functions over opaque
 * IntPtr handles, with one nested class per message type. A handle comes from Create and is filled
 * either by the typed setters or by Parse from a byte buffer. It is then read through the has_ and
 * get_ accessors or written out by Serialize, and is finally released with Free. No managed object
 * tracks a handle, so the caller owns each one and must not use it after Free. The native side
 * reports booleans as integers, and the small managed wrappers turn those into bool by comparing
 * with 1.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Team
	{
		/// <summary>
		/// Binding for a message whose content here is a repeated info field. Elements are reached
		/// by index or appended with add_info rather than set as a whole.
		/// </summary>
		public class UpdateMemberInfo
		{
			/// <summary>
			/// Returns a new native instance whose handle every other method in this class expects.
			/// The library is resolved by name on the first call to any of these functions. If it
			/// or the named entry point cannot be found, that call throws DllNotFoundException or
			/// EntryPointNotFoundException.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_Team_UpdateMemberInfo")]
			public static extern System.IntPtr Create();

			/// <summary>
			/// Releases the native instance. Nothing here clears the caller's copy of the handle,
			/// so that IntPtr must not be passed to any method afterwards.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_Team_UpdateMemberInfo")]
			public static extern void Free(System.IntPtr obj);

			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_Team_UpdateMemberInfo")]
			public static extern void Clear(System.IntPtr obj);

			/// <summary>
			/// Copies between two native instances. As the parameter names give, the first handle
			/// receives and the second is the source, so swapping the arguments would overwrite the
			/// source.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_Team_UpdateMemberInfo")]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			/// <summary>
			/// Fills the instance from size bytes at buf. Because buf is a raw pointer, the caller
			/// must supply unmanaged or pinned memory of at least size bytes that does not move
			/// during the call. The int result is handed back unchanged from the native side.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Team_UpdateMemberInfo_parse_from_buf")]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

			/// <summary>
			/// Writes the instance into the size-byte buffer at buf under the same pointer rules as
			/// Parse. This wrapper neither allocates nor grows the buffer, so the caller chooses
			/// its size. The returned int comes straight from the native function.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Team_UpdateMemberInfo_serialize_to_buf")]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

			/// <summary>
			/// Count of elements in the repeated info field. Use it to bound the index passed to
			/// get_info.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Team_UpdateMemberInfo_size_info")]
			public static extern int info_size(System.IntPtr obj);

			/// <summary>
			/// Appends an element to info and returns a handle to that new element, rather than
			/// taking a value to store.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Team_UpdateMemberInfo_add_info")]
			public static extern System.IntPtr add_info(System.IntPtr obj);

			/// <summary>
			/// Reads the element at index. Nothing on the managed side checks the range, so the
			/// index should stay below what info_size reports.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Team_UpdateMemberInfo_get_info")]
			public static extern System.IntPtr get_info(System.IntPtr obj, int index);
		}

		/// <summary>
		/// The members start at 1, so default(LeaveType), which is 0, matches no named value. A
		/// zero from uninitialized storage or from a cast will equal none of the three.
		/// </summary>
		public enum LeaveType
		{
			KickOff = 1,
			LeaveTeam = 2,
			Offline = 3
		}
	}

	public partial class TeamDungeon
	{
		/// <summary>
		/// These nine constants share their names with the nine has_/get_ sub-message pairs below.
		/// Their values run from 2 through 10 with no gap. Nothing in this class compares them
		/// against any field, so how they are used lies with the callers.
		/// </summary>
		public const int room_member = 2;
		public const int member_exit = 3;
		public const int change_password_result = 4;
		public const int ready_result = 5;
		public const int client_message = 6;
		public const int begin_match = 7;
		public const int cancel_match = 8;
		public const int invite = 9;
		public const int invite_echo = 10;

		/// <summary>
		/// Same handle lifecycle as the nested message classes: Create, fill by Parse or setters,
		/// read or Serialize, then Free.
		/// </summary>
		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="create_Proto_TeamDungeon")]
		public static extern System.IntPtr Create();

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="free_Proto_TeamDungeon")]
		public static extern void Free(System.IntPtr obj);

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="clear_Proto_TeamDungeon")]
		public static extern void Clear(System.IntPtr obj);

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="copyfrom_Proto_TeamDungeon")]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_parse_from_buf")]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_serialize_to_buf")]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

		/// <summary>
		/// The native presence test returns an int. Only the wrapper below is public, so callers
		/// always see a bool.
		/// </summary>
		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_has_subid")]
		private static extern int _has_subid(System.IntPtr obj);
		/// <summary>
		/// True only when the native call returns exactly 1. A result of 0 gives false, and so
		/// would any other value such as 2 or -1, so non-zero alone is not treated as true. Every
		/// has_ wrapper and every bool get_ wrapper in this file uses this same test.
		/// </summary>
		public static bool has_subid(System.IntPtr obj) {
			return _has_subid(obj) == 1;
		}

		/// <summary>
		/// Int fields need no conversion, so their setters and getters are direct externs with no
		/// managed wrapper in between.
		/// </summary>
		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_set_subid")]
		public static extern void set_subid(System.IntPtr obj, int val);

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_get_subid")]
		public static extern int get_subid(System.IntPtr obj);

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_has_room_member")]
		private static extern int _has_room_member(System.IntPtr obj);
		public static bool has_room_member(System.IntPtr obj) {
			return _has_room_member(obj) == 1;
		}

		/// <summary>
		/// Returns a handle for the room_member sub-message, not its contents. This getter does not
		/// report whether the field was set, so check has_room_member first. The getters through
		/// get_invite_echo follow the same pattern.
		/// </summary>
		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_get_room_member")]
		public static extern System.IntPtr get_room_member(System.IntPtr obj);

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_has_member_exit")]
		private static extern int _has_member_exit(System.IntPtr obj);
		public static bool has_member_exit(System.IntPtr obj) {
			return _has_member_exit(obj) == 1;
		}

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_get_member_exit")]
		public static extern System.IntPtr get_member_exit(System.IntPtr obj);

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_has_change_password_result")]
		private static extern int _has_change_password_result(System.IntPtr obj);
		public static bool has_change_password_result(System.IntPtr obj) {
			return _has_change_password_result(obj) == 1;
		}

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_get_change_password_result")]
		public static extern System.IntPtr get_change_password_result(System.IntPtr obj);

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_has_ready_result")]
		private static extern int _has_ready_result(System.IntPtr obj);
		public static bool has_ready_result(System.IntPtr obj) {
			return _has_ready_result(obj) == 1;
		}

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_get_ready_result")]
		public static extern System.IntPtr get_ready_result(System.IntPtr obj);

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_has_client_message")]
		private static extern int _has_client_message(System.IntPtr obj);
		public static bool has_client_message(System.IntPtr obj) {
			return _has_client_message(obj) == 1;
		}

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_get_client_message")]
		public static extern System.IntPtr get_client_message(System.IntPtr obj);

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_has_begin_match")]
		private static extern int _has_begin_match(System.IntPtr obj);
		public static bool has_begin_match(System.IntPtr obj) {
			return _has_begin_match(obj) == 1;
		}

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_get_begin_match")]
		public static extern System.IntPtr get_begin_match(System.IntPtr obj);

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_has_cancel_match")]
		private static extern int _has_cancel_match(System.IntPtr obj);
		public static bool has_cancel_match(System.IntPtr obj) {
			return _has_cancel_match(obj) == 1;
		}

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_get_cancel_match")]
		public static extern System.IntPtr get_cancel_match(System.IntPtr obj);

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_has_invite")]
		private static extern int _has_invite(System.IntPtr obj);
		public static bool has_invite(System.IntPtr obj) {
			return _has_invite(obj) == 1;
		}

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_get_invite")]
		public static extern System.IntPtr get_invite(System.IntPtr obj);

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_has_invite_echo")]
		private static extern int _has_invite_echo(System.IntPtr obj);
		public static bool has_invite_echo(System.IntPtr obj) {
			return _has_invite_echo(obj) == 1;
		}

		[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_get_invite_echo")]
		public static extern System.IntPtr get_invite_echo(System.IntPtr obj);

		/// <summary>
		/// Message with a single boolean field that is itself named has_pasw. Its presence test is
		/// therefore has_has_pasw, and its value is read with get_has_pasw.
		/// </summary>
		public class ChangePasswordResult
		{
			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="create_Proto_TeamDungeon_ChangePasswordResult")]
			public static extern System.IntPtr Create();

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="free_Proto_TeamDungeon_ChangePasswordResult")]
			public static extern void Free(System.IntPtr obj);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="clear_Proto_TeamDungeon_ChangePasswordResult")]
			public static extern void Clear(System.IntPtr obj);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="copyfrom_Proto_TeamDungeon_ChangePasswordResult")]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ChangePasswordResult_parse_from_buf")]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ChangePasswordResult_serialize_to_buf")]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ChangePasswordResult_has_has_pasw")]
			private static extern int _has_has_pasw(System.IntPtr obj);
			/// <summary>
			/// Reports whether the field is present, as distinct from get_has_pasw below, which
			/// reads the stored value.
			/// </summary>
			public static bool has_has_pasw(System.IntPtr obj) {
				return _has_has_pasw(obj) == 1;
			}

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ChangePasswordResult_set_has_pasw")]
			private static extern void _set_has_pasw(System.IntPtr obj, int val);
			/// <summary>
			/// The native entry point takes an int, so true is sent as 1 and false as 0.
			/// </summary>
			public static void set_has_pasw(System.IntPtr obj, bool val) {
				_set_has_pasw(obj, val ? 1 : 0);
			}

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ChangePasswordResult_get_has_pasw")]
			private static extern int _get_has_pasw(System.IntPtr obj);
			/// <summary>
			/// As with the has_ wrappers, only a native 1 reads as true. Together with set_has_pasw
			/// mapping true to 1, this means a value written and read back keeps its meaning.
			/// </summary>
			public static bool get_has_pasw(System.IntPtr obj) {
				return _get_has_pasw(obj) == 1;
			}
		}

		/// <summary>
		/// Message with seven fields: type, dungeon_ref, npc_sn, pasw, index, dest_sn and ready,
		/// each with has_, set_ and get_ accessors. Int fields pass straight through, while the
		/// bool and string fields go through small managed wrappers.
		/// </summary>
		public class ClientMessage
		{
			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="create_Proto_TeamDungeon_ClientMessage")]
			public static extern System.IntPtr Create();

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="free_Proto_TeamDungeon_ClientMessage")]
			public static extern void Free(System.IntPtr obj);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="clear_Proto_TeamDungeon_ClientMessage")]
			public static extern void Clear(System.IntPtr obj);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="copyfrom_Proto_TeamDungeon_ClientMessage")]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_parse_from_buf")]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_serialize_to_buf")]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_has_type")]
			private static extern int _has_type(System.IntPtr obj);
			public static bool has_type(System.IntPtr obj) {
				return _has_type(obj) == 1;
			}

			/// <summary>
			/// ClientMessageType crosses the boundary as its underlying integer. A value returned
			/// by the native side comes back typed as that enum even if no declared member has that
			/// number, so callers switching on it need a default case.
			/// </summary>
			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_set_type")]
			public static extern void set_type(System.IntPtr obj, ClientMessageType val);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_get_type")]
			public static extern ClientMessageType get_type(System.IntPtr obj);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_has_dungeon_ref")]
			private static extern int _has_dungeon_ref(System.IntPtr obj);
			public static bool has_dungeon_ref(System.IntPtr obj) {
				return _has_dungeon_ref(obj) == 1;
			}

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_set_dungeon_ref")]
			public static extern void set_dungeon_ref(System.IntPtr obj, int val);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_get_dungeon_ref")]
			public static extern int get_dungeon_ref(System.IntPtr obj);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_has_npc_sn")]
			private static extern int _has_npc_sn(System.IntPtr obj);
			public static bool has_npc_sn(System.IntPtr obj) {
				return _has_npc_sn(obj) == 1;
			}

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_set_npc_sn")]
			public static extern void set_npc_sn(System.IntPtr obj, int val);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_get_npc_sn")]
			public static extern int get_npc_sn(System.IntPtr obj);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_has_pasw")]
			private static extern int _has_pasw(System.IntPtr obj);
			public static bool has_pasw(System.IntPtr obj) {
				return _has_pasw(obj) == 1;
			}

			/// <summary>
			/// The managed string is marshalled as a null-terminated UTF-16 buffer that lasts only
			/// for this call. A null string is passed as a null pointer.
			/// </summary>
			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_set_pasw")]
			public static extern void set_pasw(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

			/// <summary>
			/// Returns a pointer to the stored bytes and writes their count into len. The text is
			/// not read as null-terminated, so len alone bounds the copy.
			/// </summary>
			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_get_pasw")]
			private static extern System.IntPtr _get_pasw(System.IntPtr obj, ref int len);
			/// <summary>
			/// Copies len bytes out of native memory into a managed array and decodes them as
			/// UTF-8, so the returned string no longer refers to the native buffer. For example, a
			/// stored value of the three bytes 0x61 0x62 0x63 sets len to 3, and the result is
			/// "abc".
			/// </summary>
			public static string get_pasw(System.IntPtr obj) {
				// Starts at 0 and is overwritten by the native call through the ref argument
				// before the array is sized.
				int len = 0;
				IntPtr ptr = _get_pasw(obj, ref len);
				byte[] bytes = new byte[len];
				// Copies exactly len bytes starting at ptr, so the native buffer must hold at
				// least that many.
				Marshal.Copy(ptr, bytes, 0, len);
				// Encoding.UTF8 replaces invalid byte sequences with a replacement character
				// instead of throwing. Malformed stored bytes therefore still yield a string.
				return System.Text.Encoding.UTF8.GetString(bytes);
			}

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_has_index")]
			private static extern int _has_index(System.IntPtr obj);
			public static bool has_index(System.IntPtr obj) {
				return _has_index(obj) == 1;
			}

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_set_index")]
			public static extern void set_index(System.IntPtr obj, int val);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_get_index")]
			public static extern int get_index(System.IntPtr obj);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_has_dest_sn")]
			private static extern int _has_dest_sn(System.IntPtr obj);
			public static bool has_dest_sn(System.IntPtr obj) {
				return _has_dest_sn(obj) == 1;
			}

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_set_dest_sn")]
			public static extern void set_dest_sn(System.IntPtr obj, int val);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_get_dest_sn")]
			public static extern int get_dest_sn(System.IntPtr obj);

			/// <summary>
			/// Presence of ready is tracked separately from its value, so a message can hold ready
			/// as false and still report it as set.
			/// </summary>
			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_has_ready")]
			private static extern int _has_ready(System.IntPtr obj);
			public static bool has_ready(System.IntPtr obj) {
				return _has_ready(obj) == 1;
			}

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_set_ready")]
			private static extern void _set_ready(System.IntPtr obj, int val);
			/// <summary>
			/// Maps true to 1 and false to 0 for the int-typed native setter. This matches
			/// get_ready, which treats only 1 as true.
			/// </summary>
			public static void set_ready(System.IntPtr obj, bool val) {
				_set_ready(obj, val ? 1 : 0);
			}

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_ClientMessage_get_ready")]
			private static extern int _get_ready(System.IntPtr obj);
			public static bool get_ready(System.IntPtr obj) {
				return _get_ready(obj) == 1;
			}
		}
	
		/// <summary>
		/// Message with one boolean field, accept, and three int fields: dungeon_ref, index and
		/// owner. It uses the same has_/set_/get_ pattern as ClientMessage, with managed wrappers
		/// only where a bool crosses the boundary.
		/// </summary>
		public class Echo
		{
			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="create_Proto_TeamDungeon_Echo")]
			public static extern System.IntPtr Create();

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="free_Proto_TeamDungeon_Echo")]
			public static extern void Free(System.IntPtr obj);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="clear_Proto_TeamDungeon_Echo")]
			public static extern void Clear(System.IntPtr obj);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="copyfrom_Proto_TeamDungeon_Echo")]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_Echo_parse_from_buf")]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_Echo_serialize_to_buf")]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_Echo_has_accept")]
			private static extern int _has_accept(System.IntPtr obj);
			public static bool has_accept(System.IntPtr obj) {
				return _has_accept(obj) == 1;
			}

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_Echo_set_accept")]
			private static extern void _set_accept(System.IntPtr obj, int val);
			/// <summary>
			/// Sends 1 for true and 0 for false. Because get_accept reads back true only for 1, a
			/// set followed by a get returns the same value.
			/// </summary>
			public static void set_accept(System.IntPtr obj, bool val) {
				_set_accept(obj, val ? 1 : 0);
			}

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_Echo_get_accept")]
			private static extern int _get_accept(System.IntPtr obj);
			public static bool get_accept(System.IntPtr obj) {
				return _get_accept(obj) == 1;
			}

			/// <summary>
			/// Same name as the ClientMessage accessor but a different native entry point, so each
			/// message type keeps its own dungeon_ref.
			/// </summary>
			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_Echo_has_dungeon_ref")]
			private static extern int _has_dungeon_ref(System.IntPtr obj);
			public static bool has_dungeon_ref(System.IntPtr obj) {
				return _has_dungeon_ref(obj) == 1;
			}

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_Echo_set_dungeon_ref")]
			public static extern void set_dungeon_ref(System.IntPtr obj, int val);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_Echo_get_dungeon_ref")]
			public static extern int get_dungeon_ref(System.IntPtr obj);
			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_Echo_has_index")]
			private static extern int _has_index(System.IntPtr obj);
			public static bool has_index(System.IntPtr obj) {
				return _has_index(obj) == 1;
			}

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_Echo_set_index")]
			public static extern void set_index(System.IntPtr obj, int val);

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_Echo_get_index")]
			public static extern int get_index(System.IntPtr obj);
			/// <summary>
			/// owner follows the plain int pattern: a presence wrapper here, then direct externs
			/// for writing and reading.
			/// </summary>
			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_Echo_has_owner")]
			private static extern int _has_owner(System.IntPtr obj);
			public static bool has_owner(System.IntPtr obj) {
				return _has_owner(obj) == 1;
			}

			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_Echo_set_owner")]
			public static extern void set_owner(System.IntPtr obj, int val);

			/// <summary>
			/// The int returned here does not show whether owner was ever set, so read has_owner
			/// first when an unset field must be told apart from a stored value.
			/// </summary>
			[DllImport("libproto",CallingConvention=CallingConvention.Cdecl,EntryPoint="Proto_TeamDungeon_Echo_get_owner")]
			public static extern int get_owner(System.IntPtr obj);
		}
	}
}
