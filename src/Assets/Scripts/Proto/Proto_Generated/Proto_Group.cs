/*
 * Declares P/Invoke bindings through which managed code creates, fills, reads, parses and
 * serializes message objects that live in the native library libproto. Group is the outer message,
 * and CreateGroupMsg, GroupContribution and GroupListJoin are nested inside it. Every object is an
 * opaque IntPtr handle: Create returns one, the static accessors read or change its fields, and
 * Free releases it, so the caller holds each handle and must release it with Free, because nothing
 * here does that automatically. Each field has a private native presence import returning int,
 * wrapped by a public method that turns it into bool. Scalar values pass straight through, strings
 * are copied out of native memory and decoded, and nested fields come back as further IntPtr
 * handles.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
public partial class Group
{
	/// <summary>
	/// Returns the handle every other Group method expects as obj. No finalizer or SafeHandle wraps
	/// it, so a handle that is never passed to Free stays allocated on the native side.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="create_Proto_Group" )] public static extern IntPtr Create();
	/// <summary>
	/// After Free the handle must not be passed to any method here again, since the managed IntPtr
	/// still holds the old address and nothing marks it as released.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="free_Proto_Group" )] public static extern void Free( IntPtr obj );
	/// <summary>
	/// Clear and CopyFrom return void, so any failure inside the native library is not reported
	/// back to managed code.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="clear_Proto_Group" )] public static extern void Clear( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="copyfrom_Proto_Group" )] public static extern void CopyFrom( IntPtr obj, IntPtr from );
	/// <summary>
	/// buf is a raw pointer, not a managed array, so bytes held in a byte[] must be pinned or
	/// copied into unmanaged memory (for example with Marshal.AllocHGlobal) and stay valid for the
	/// whole call. The meaning of the int result is defined by the native library.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_parse_from_buf" )] public static extern int Parse( IntPtr obj, IntPtr buf, int size );
	/// <summary>
	/// The caller supplies the output buffer and its capacity in size and keeps ownership of that
	/// memory. The native side writes into it and reports its outcome through the int result.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_serialize_to_buf" )] public static extern int Serialize( IntPtr obj, IntPtr buf, int size );
	/// <summary>
	/// The raw presence import is private because it returns int; the public has_subid wrapper
	/// further down converts that int to bool.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_subid" )] private static extern int _has_subid( IntPtr obj );
	/// <summary>
	/// subid is the only scalar field of Group and is passed as a plain 32-bit int in both
	/// directions, with no range check on the managed side.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_set_subid" )] public static extern void set_subid( IntPtr obj, int val );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_subid" )] public static extern int get_subid( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_group_info" )] private static extern int _has_group_info( IntPtr obj );
	/// <summary>
	/// Nested fields have only has_ and get_ imports. get_ returns an IntPtr into the native
	/// object, to be used with the accessors of the type that field holds. The getter carries no
	/// presence flag, so callers that care whether the field was set check the matching has_
	/// wrapper first.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_group_info" )] public static extern IntPtr get_group_info( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_create_group" )] private static extern int _has_create_group( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_create_group" )] public static extern IntPtr get_create_group( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_set_group_notice" )] private static extern int _has_set_group_notice( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_set_group_notice" )] public static extern IntPtr get_set_group_notice( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_kick_member" )] private static extern int _has_kick_member( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_kick_member" )] public static extern IntPtr get_kick_member( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_member_exit" )] private static extern int _has_member_exit( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_member_exit" )] public static extern IntPtr get_member_exit( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_set_member_type" )] private static extern int _has_set_member_type( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_set_member_type" )] public static extern IntPtr get_set_member_type( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_query_group_list" )] private static extern int _has_query_group_list( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_query_group_list" )] public static extern IntPtr get_query_group_list( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_query_group_list_result" )] private static extern int _has_query_group_list_result( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_query_group_list_result" )] public static extern IntPtr get_query_group_list_result( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_list_join" )] private static extern int _has_list_join( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_list_join" )] public static extern IntPtr get_list_join( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_join" )] private static extern int _has_join( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_join" )] public static extern IntPtr get_join( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_enter_signal" )] private static extern int _has_enter_signal( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_enter_signal" )] public static extern IntPtr get_enter_signal( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_request_list" )] private static extern int _has_request_list( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_request_list" )] public static extern IntPtr get_request_list( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_request_result" )] private static extern int _has_request_result( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_request_result" )] public static extern IntPtr get_request_result( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_contribution_value" )] private static extern int _has_contribution_value( IntPtr obj );
	/// <summary>
	/// contribution_value is returned as an IntPtr like the other nested fields, not as a number,
	/// so its contents are read through the sub-object's own accessors.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_contribution_value" )] public static extern IntPtr get_contribution_value( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_requestsync_info" )] private static extern int _has_requestsync_info( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_requestsync_info" )] public static extern IntPtr get_requestsync_info( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_group_weal" )] private static extern int _has_group_weal( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_group_weal" )] public static extern IntPtr get_group_weal( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_levelup" )] private static extern int _has_levelup( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_levelup" )] public static extern IntPtr get_levelup( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_open_act" )] private static extern int _has_open_act( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_open_act" )] public static extern IntPtr get_open_act( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_group_require_count" )] private static extern int _has_group_require_count( IntPtr obj );
	/// <summary>
	/// group_require_count is also a nested message handle rather than a count, despite its name.
	/// Any number it carries has to be read from the returned sub-object.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_group_require_count" )] public static extern IntPtr get_group_require_count( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_group_tree_info" )] private static extern int _has_group_tree_info( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_group_tree_info" )] public static extern IntPtr get_group_tree_info( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_has_invite_join_info" )] private static extern int _has_invite_join_info( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_get_invite_join_info" )] public static extern IntPtr get_invite_join_info( IntPtr obj );
	/// <summary>
	/// Twenty-one constants run from 2 to 22 without gaps, one for each nested-field accessor pair,
	/// in the same order as those pairs. No constant here equals 1 or names subid.
	/// </summary>
	public const int group_info               = 2;
	public const int create_group             = 3;
	public const int set_group_notice         = 4;
	public const int kick_member              = 5;
	public const int member_exit              = 6;
	public const int set_member_type          = 7;
	public const int query_group_list         = 8;
	public const int query_group_list_result  = 9;
	public const int list_join                = 10;
	public const int join                     = 11;
	public const int enter_signal             = 12;
	public const int request_list             = 13;
	public const int request_result           = 14;
	public const int contribution_value       = 15;
	public const int requestsync_info         = 16;
	public const int group_weal               = 17;
	public const int levelup                  = 18;
	public const int open_act                 = 19;
	public const int group_require_count      = 20;
	public const int group_tree_info          = 21;
	public const int invite_join_info         = 22;
	/// <summary>
	/// Each wrapper returns true only when the native call returns exactly 1. For example, 0, -1 or
	/// 2 all give false, so any nonzero value other than 1 counts as absent.
	/// </summary>
	public static bool has_subid( IntPtr obj ) { return _has_subid( obj ) == 1; }
	public static bool has_group_info( IntPtr obj ) { return _has_group_info( obj ) == 1; }
	public static bool has_create_group( IntPtr obj ) { return _has_create_group( obj ) == 1; }
	public static bool has_set_group_notice( IntPtr obj ) { return _has_set_group_notice( obj ) == 1; }
	public static bool has_kick_member( IntPtr obj ) { return _has_kick_member( obj ) == 1; }
	public static bool has_member_exit( IntPtr obj ) { return _has_member_exit( obj ) == 1; }
	public static bool has_set_member_type( IntPtr obj ) { return _has_set_member_type( obj ) == 1; }
	public static bool has_query_group_list( IntPtr obj ) { return _has_query_group_list( obj ) == 1; }
	public static bool has_query_group_list_result( IntPtr obj ) { return _has_query_group_list_result( obj ) == 1; }
	public static bool has_list_join( IntPtr obj ) { return _has_list_join( obj ) == 1; }
	public static bool has_join( IntPtr obj ) { return _has_join( obj ) == 1; }
	public static bool has_enter_signal( IntPtr obj ) { return _has_enter_signal( obj ) == 1; }
	public static bool has_request_list( IntPtr obj ) { return _has_request_list( obj ) == 1; }
	public static bool has_request_result( IntPtr obj ) { return _has_request_result( obj ) == 1; }
	public static bool has_contribution_value( IntPtr obj ) { return _has_contribution_value( obj ) == 1; }
	public static bool has_requestsync_info( IntPtr obj ) { return _has_requestsync_info( obj ) == 1; }
	public static bool has_group_weal( IntPtr obj ) { return _has_group_weal( obj ) == 1; }
	public static bool has_levelup( IntPtr obj ) { return _has_levelup( obj ) == 1; }
	public static bool has_open_act( IntPtr obj ) { return _has_open_act( obj ) == 1; }
	public static bool has_group_require_count( IntPtr obj ) { return _has_group_require_count( obj ) == 1; }
	public static bool has_group_tree_info( IntPtr obj ) { return _has_group_tree_info( obj ) == 1; }
	public static bool has_invite_join_info( IntPtr obj ) { return _has_invite_join_info( obj ) == 1; }
	/// <summary>
	/// Its own native object type with separate Create and Free, holding two string fields, name
	/// and notice. Its handles are managed independently of any Group handle.
	/// </summary>
	public class CreateGroupMsg
	{
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="create_Proto_Group_CreateGroupMsg" )] public static extern IntPtr Create();
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="free_Proto_Group_CreateGroupMsg" )] public static extern void Free( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="clear_Proto_Group_CreateGroupMsg" )] public static extern void Clear( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="copyfrom_Proto_Group_CreateGroupMsg" )] public static extern void CopyFrom( IntPtr obj, IntPtr from );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_CreateGroupMsg_parse_from_buf" )] public static extern int Parse( IntPtr obj, IntPtr buf, int size );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_CreateGroupMsg_serialize_to_buf" )] public static extern int Serialize( IntPtr obj, IntPtr buf, int size );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_CreateGroupMsg_has_name" )] private static extern int _has_name( IntPtr obj );
	/// <summary>
	/// The MarshalAs attribute makes the marshaller pass the managed string as a null-terminated
	/// UTF-16 buffer that lives only for the duration of the call.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_CreateGroupMsg_set_name" )] public static extern void set_name(  IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str  );
	/// <summary>
	/// Returns a pointer to the stored bytes and writes their byte count through len. The pointer
	/// refers to native memory, which get_name copies before returning.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_CreateGroupMsg_get_name" )] private static extern IntPtr _get_name( IntPtr obj, ref int len );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_CreateGroupMsg_has_notice" )] private static extern int _has_notice( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_CreateGroupMsg_set_notice" )] public static extern void set_notice(  IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str  );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_CreateGroupMsg_get_notice" )] private static extern IntPtr _get_notice( IntPtr obj, ref int len );
	public static bool has_name( IntPtr obj ) { return _has_name( obj ) == 1; }
	/// <summary>
	/// Copies len bytes from native memory into a managed array and decodes them as UTF-8. For
	/// example, len 6 holding two 3-byte UTF-8 characters yields a 2-character string. Because the
	/// result is built from the copy, it no longer depends on the native buffer once the method
	/// returns.
	/// </summary>
	public static string get_name( IntPtr obj )
	{
		// len starts at 0, so if the native call leaves it untouched the array is empty, zero
		// bytes are copied, and the result is an empty string.
		int len = 0;
		IntPtr ptr = _get_name( obj, ref len );
		// A negative len would make this array allocation throw OverflowException before any copy
		// happens.
		byte[] arr = new byte[len];
		Marshal.Copy( ptr, arr, 0, len );
		// Encoding.UTF8 replaces invalid byte sequences with U+FFFD rather than throwing, so
		// malformed data still produces a string.
		return System.Text.Encoding.UTF8.GetString( arr );
	}
	public static bool has_notice( IntPtr obj ) { return _has_notice( obj ) == 1; }
	/// <summary>
	/// Follows the same steps as get_name: read the pointer and byte length, copy exactly len
	/// bytes, decode them as UTF-8. The same empty and negative-length cases apply.
	/// </summary>
	public static string get_notice( IntPtr obj )
	{
		int len = 0;
		IntPtr ptr = _get_notice( obj, ref len );
		byte[] arr = new byte[len];
		Marshal.Copy( ptr, arr, 0, len );
		return System.Text.Encoding.UTF8.GetString( arr );
	}
}

	/// <summary>
	/// Holds three scalar fields: type as an enum, and money and count as ints. It has its own
	/// Create and Free like the other message classes.
	/// </summary>
	public class GroupContribution
	{
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="create_Proto_Group_GroupContribution" )] public static extern IntPtr Create();
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="free_Proto_Group_GroupContribution" )] public static extern void Free( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="clear_Proto_Group_GroupContribution" )] public static extern void Clear( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="copyfrom_Proto_Group_GroupContribution" )] public static extern void CopyFrom( IntPtr obj, IntPtr from );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupContribution_parse_from_buf" )] public static extern int Parse( IntPtr obj, IntPtr buf, int size );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupContribution_serialize_to_buf" )] public static extern int Serialize( IntPtr obj, IntPtr buf, int size );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupContribution_has_type" )] private static extern int _has_type( IntPtr obj );
	/// <summary>
	/// The enum is passed directly across the boundary. Because Type is int-backed it marshals as a
	/// 32-bit int, so a native value other than 1 or 2 comes back as an unnamed Type value without
	/// any exception. Use Enum.IsDefined if only named values are acceptable.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupContribution_set_type" )] public static extern void set_type( IntPtr obj, Group.GroupContribution.Type val );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupContribution_get_type" )] public static extern Group.GroupContribution.Type get_type( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupContribution_has_money" )] private static extern int _has_money( IntPtr obj );
	/// <summary>
	/// money and count go across as plain ints with no validation here. Any limits on negative or
	/// large values rest with the native code.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupContribution_set_money" )] public static extern void set_money( IntPtr obj, int val );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupContribution_get_money" )] public static extern int get_money( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupContribution_has_count" )] private static extern int _has_count( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupContribution_set_count" )] public static extern void set_count( IntPtr obj, int val );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupContribution_get_count" )] public static extern int get_count( IntPtr obj );
	public static bool has_type( IntPtr obj ) { return _has_type( obj ) == 1; }
	public static bool has_money( IntPtr obj ) { return _has_money( obj ) == 1; }
	public static bool has_count( IntPtr obj ) { return _has_count( obj ) == 1; }
	/// <summary>
	/// Members start at 1, so default(Type), which is 0, matches no named member. A freshly zeroed
	/// field or variable of this type is neither Amount nor Normal.
	/// </summary>
	public enum Type : int { Amount = 1, Normal = 2, }
}

	public partial class GroupListJoin
	{
	/// <summary>
	/// Groups paging values, a boolean filter flag, a group name string and a repeated list of
	/// sub-objects. The class is partial, so other members may be declared alongside these.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="create_Proto_Group_GroupListJoin" )] public static extern IntPtr Create();
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="free_Proto_Group_GroupListJoin" )] public static extern void Free( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="clear_Proto_Group_GroupListJoin" )] public static extern void Clear( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="copyfrom_Proto_Group_GroupListJoin" )] public static extern void CopyFrom( IntPtr obj, IntPtr from );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_parse_from_buf" )] public static extern int Parse( IntPtr obj, IntPtr buf, int size );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_serialize_to_buf" )] public static extern int Serialize( IntPtr obj, IntPtr buf, int size );
	/// <summary>
	/// page_index and page_total are plain ints; nothing here checks that the index lies within the
	/// total.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_has_page_index" )] private static extern int _has_page_index( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_set_page_index" )] public static extern void set_page_index( IntPtr obj, int val );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_get_page_index" )] public static extern int get_page_index( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_has_page_total" )] private static extern int _has_page_total( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_set_page_total" )] public static extern void set_page_total( IntPtr obj, int val );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_get_page_total" )] public static extern int get_page_total( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_has_can_join_only" )] private static extern int _has_can_join_only( IntPtr obj );
	/// <summary>
	/// The native side stores can_join_only as int. These imports are private, and the public bool
	/// wrappers further down map the values to and from bool.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_set_can_join_only" )] private static extern void _set_can_join_only( IntPtr obj, int val );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_get_can_join_only" )] private static extern int _get_can_join_only( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_has_group_name" )] private static extern int _has_group_name( IntPtr obj );
	/// <summary>
	/// Uses the same UTF-16 marshaling as set_name in CreateGroupMsg: the string is converted only
	/// for the duration of the call.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_set_group_name" )] public static extern void set_group_name(  IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str  );
	/// <summary>
	/// Like _get_name, returns a pointer to native bytes and writes their length through len. The
	/// pointer must be copied out before the string can be used as managed data.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_get_group_name" )] private static extern IntPtr _get_group_name( IntPtr obj, ref int len );
	/// <summary>
	/// list_size, add_list and get_list form the repeated-field accessors, and add_list and
	/// get_list hand back element handles as IntPtr. get_list does no index check on the managed
	/// side, so the allowed range of index is left entirely to the native code.
	/// </summary>
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_size_list" )] public static extern int list_size( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_add_list" )] public static extern IntPtr add_list( IntPtr obj );
	[DllImport("libproto", CallingConvention=CallingConvention.Cdecl, EntryPoint="Proto_Group_GroupListJoin_get_list" )] public static extern IntPtr get_list( IntPtr obj, int index );
	public static bool has_page_index( IntPtr obj ) { return _has_page_index( obj ) == 1; }
	public static bool has_page_total( IntPtr obj ) { return _has_page_total( obj ) == 1; }
	public static bool has_can_join_only( IntPtr obj ) { return _has_can_join_only( obj ) == 1; }
	/// <summary>
	/// Maps false to 0 and true to 1, so only those two values are ever written to the native field
	/// from this method.
	/// </summary>
	public static void set_can_join_only( IntPtr obj, bool val ) { _set_can_join_only( obj, (val==false)?0:1 ); }
	/// <summary>
	/// Converts the native int back to bool. 0 gives false and 1 gives true, and every other value
	/// also gives false (for example 2 or -1), so the result matches res == 1, the same rule the
	/// has_ wrappers use.
	/// </summary>
	public static bool get_can_join_only( IntPtr obj ) {
		int res = _get_can_join_only( obj );
		if( res == 0 )
			return false;
		if( res == 1 )
			return true;
		return false;
		}
	/// <summary>
	/// Reports presence of group_name with the same exactly-equals-1 rule as the other has_
	/// wrappers.
	/// </summary>
	public static bool has_group_name( IntPtr obj ) { return _has_group_name( obj ) == 1; }
	}
}
}
