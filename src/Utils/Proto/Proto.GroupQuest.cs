/*
 * Binds the GroupQuest message in the native libproto library to static C# calls, so managed code
 * works on it only through an IntPtr handle. Create gives the handle, and every other call takes
 * it back as its first argument. A handle must therefore come from Create before any setter,
 * getter, Parse or Serialize runs on it. Each field has a private has-import returning an int, a
 * public setter and a public getter, and the bool wrappers at the end turn that int into a flag.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
	public class GroupQuest {
#region exported by dl
		/// <summary>
		/// Every import binds by EntryPoint with the Cdecl convention, so the C# name may differ
		/// from the exported symbol; changing an EntryPoint string breaks the binding, which only
		/// shows up on the first call as an EntryPointNotFoundException.
		/// </summary>
		[DllImport ("libproto", EntryPoint="create_Proto_GroupQuest", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		
		/// <summary>
		/// Because the handle is a bare IntPtr, the garbage collector does not release what it
		/// points to; releasing it is left to an explicit call such as this one.
		/// </summary>
		[DllImport ("libproto", EntryPoint="free_Proto_GroupQuest", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="clear_Proto_GroupQuest", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="copyfrom_Proto_GroupQuest", CallingConvention=CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		
		/// <summary>
		/// buf is passed as a raw address, so the caller must give memory that cannot move during
		/// the call, such as unmanaged memory or a pinned array, with at least size bytes; the int
		/// result is passed back unchanged.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		
		/// <summary>
		/// Takes the same kind of raw buffer and size as Parse, with the same need for memory that
		/// stays fixed during the call.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_has_quest", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_quest(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_set_quest", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_quest(IntPtr obj, int val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_get_quest", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_quest(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_has_time", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_time(IntPtr obj);
		
		/// <summary>
		/// time and end_time travel as UInt32 while the counts are int, so a time such as
		/// 3000000000, above int.MaxValue, passes without wrapping unless it is cast through int.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_set_time", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_time(IntPtr obj, UInt32 val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_get_time", CallingConvention=CallingConvention.Cdecl)]
		public static extern UInt32 get_time(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_has_accept_cnt", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_accept_cnt(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_set_accept_cnt", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_accept_cnt(IntPtr obj, int val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_get_accept_cnt", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_accept_cnt(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_has_public_cnt", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_public_cnt(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_set_public_cnt", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_public_cnt(IntPtr obj, int val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_get_public_cnt", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_public_cnt(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_has_end_time", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_end_time(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_set_end_time", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_end_time(IntPtr obj, UInt32 val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_get_end_time", CallingConvention=CallingConvention.Cdecl)]
		public static extern UInt32 get_end_time(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_has_total_accept_cnt", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_total_accept_cnt(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_set_total_accept_cnt", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_total_accept_cnt(IntPtr obj, int val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupQuest_get_total_accept_cnt", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_total_accept_cnt(IntPtr obj);
		
#endregion
		/// <summary>
		/// Only a native result of exactly 1 gives true; 0, and any other value such as -1 or 2,
		/// gives false.
		/// </summary>
		public static bool has_quest(IntPtr obj) {
			return _has_quest(obj) == 1;
		}
		public static bool has_time(IntPtr obj) {
			return _has_time(obj) == 1;
		}
		public static bool has_accept_cnt(IntPtr obj) {
			return _has_accept_cnt(obj) == 1;
		}
		public static bool has_public_cnt(IntPtr obj) {
			return _has_public_cnt(obj) == 1;
		}
		public static bool has_end_time(IntPtr obj) {
			return _has_end_time(obj) == 1;
		}
		public static bool has_total_accept_cnt(IntPtr obj) {
			return _has_total_accept_cnt(obj) == 1;
		}
	}

}
