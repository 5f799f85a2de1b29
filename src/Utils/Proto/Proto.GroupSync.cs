/*
 * Binds the GroupSync message in libproto to static C# calls over an IntPtr handle from Create.
 * Alongside single fields for notice text, level, money and changename_time, it carries three
 * repeated fields: member_event, add_member and flag_event. Each repeated field is reached through
 * a size call for the count, an add call that returns an element handle, and a get call that takes
 * an index. The text field's has- and get-imports are private, so only code inside GroupSync can
 * call them.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
	public partial class GroupSync {
#region exported by dl
		[DllImport ("libproto", EntryPoint="create_Proto_GroupSync", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		
		[DllImport ("libproto", EntryPoint="free_Proto_GroupSync", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="clear_Proto_GroupSync", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="copyfrom_Proto_GroupSync", CallingConvention=CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		
		/// <summary>
		/// The C# name reverses the order of the export name, member_event_size for
		/// size_member_event, so search by EntryPoint when tracing a native symbol; read this count
		/// before indexing with get_member_event.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_size_member_event", CallingConvention=CallingConvention.Cdecl)]
		public static extern int member_event_size(IntPtr obj);
		
		/// <summary>
		/// Takes no value; the new element is reached only through the returned IntPtr, which the
		/// caller fills in after the call.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_add_member_event", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr add_member_event(IntPtr obj);
		
		/// <summary>
		/// index goes straight to the native side with no range check in managed code, so it should
		/// stay between 0 and the member_event_size count minus 1.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_get_member_event", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_member_event(IntPtr obj, int index);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_size_add_member", CallingConvention=CallingConvention.Cdecl)]
		public static extern int add_member_size(IntPtr obj);
		
		/// <summary>
		/// add_add_member follows the same pattern as add_member_event, with add_member_size as its
		/// count and get_add_member as its indexed read.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_add_add_member", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr add_add_member(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_get_add_member", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_add_member(IntPtr obj, int index);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_has_group_notice", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_group_notice(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_set_group_notice", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_group_notice(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
		
		/// <summary>
		/// Returns a raw pointer and sets len through ref; in the other message classes here, such
		/// a pair is turned into a string by copying len bytes and decoding them as UTF-8.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_get_group_notice", CallingConvention=CallingConvention.Cdecl)]
		private static extern IntPtr _get_group_notice(IntPtr obj, ref int len);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_has_group_level", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_group_level(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_set_group_level", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_group_level(IntPtr obj, int val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_get_group_level", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_group_level(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_has_group_money", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_group_money(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_set_group_money", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_group_money(IntPtr obj, int val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_get_group_money", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_group_money(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_size_flag_event", CallingConvention=CallingConvention.Cdecl)]
		public static extern int flag_event_size(IntPtr obj);
		
		/// <summary>
		/// flag_event is the third repeated field, with the same size, add and indexed get calls as
		/// member_event.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_add_flag_event", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr add_flag_event(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_get_flag_event", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_flag_event(IntPtr obj, int index);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_has_changename_time", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_changename_time(IntPtr obj);
		
		/// <summary>
		/// changename_time is the only unsigned field in this class; group_level and group_money
		/// are signed ints.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_set_changename_time", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_changename_time(IntPtr obj, UInt32 val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupSync_get_changename_time", CallingConvention=CallingConvention.Cdecl)]
		public static extern UInt32 get_changename_time(IntPtr obj);
		
#endregion
	}

}
