/*
 * Binds the GroupRequestInfo message in libproto to static C# calls over an IntPtr handle from
 * Create, which every other call takes back as its first argument. Most fields are ints,
 * request_time is a UInt32, and name is the only text field. Name goes in as a marshaled string
 * and comes out as a native pointer plus a byte count, which get_name copies and decodes as UTF-8.
 * Private has-imports feed public bool wrappers that treat only a native 1 as set.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
	public class GroupRequestInfo {
#region exported by dl
		/// <summary>
		/// Create is the only shown source of a handle; because an IntPtr is not tracked by the
		/// garbage collector, a handle that is never passed to Free is not released by managed
		/// code.
		/// </summary>
		[DllImport ("libproto", EntryPoint="create_Proto_GroupRequestInfo", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		
		[DllImport ("libproto", EntryPoint="free_Proto_GroupRequestInfo", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="clear_Proto_GroupRequestInfo", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="copyfrom_Proto_GroupRequestInfo", CallingConvention=CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		
		/// <summary>
		/// The int result comes back unchanged; buf must be a fixed address, such as unmanaged
		/// memory or a pinned array, with at least size bytes.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_has_sn", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_sn(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_set_sn", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_sn(IntPtr obj, int val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_get_sn", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_sn(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_has_level", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_level(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_set_level", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_level(IntPtr obj, int val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_get_level", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_level(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_has_name", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_name(IntPtr obj);
		
		/// <summary>
		/// The argument is marshaled as a temporary null-terminated UTF-16 string, while get_name
		/// reads UTF-8 bytes; code that compares lengths must count characters on one side and
		/// bytes on the other.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_set_name", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_get_name", CallingConvention=CallingConvention.Cdecl)]
		private static extern IntPtr _get_name(IntPtr obj, ref int len);
		
		/// <summary>
		/// occapution is the exported spelling, so the EntryPoint strings must keep it exactly or
		/// the lookup in libproto fails.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_has_occapution", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_occapution(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_set_occapution", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_occapution(IntPtr obj, int val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_get_occapution", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_occapution(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_has_fight_value", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_fight_value(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_set_fight_value", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_fight_value(IntPtr obj, int val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_get_fight_value", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_fight_value(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_has_vip_level", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_vip_level(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_set_vip_level", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_vip_level(IntPtr obj, int val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_get_vip_level", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_vip_level(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_has_request_time", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_request_time(IntPtr obj);
		
		/// <summary>
		/// request_time is unsigned 32-bit, so values from 0 up to 4294967295 pass unchanged;
		/// converting one above 2147483647 to int turns it negative, so 3000000000 becomes
		/// -1294967296.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_set_request_time", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_request_time(IntPtr obj, UInt32 val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRequestInfo_get_request_time", CallingConvention=CallingConvention.Cdecl)]
		public static extern UInt32 get_request_time(IntPtr obj);
		
#endregion
		public static bool has_sn(IntPtr obj) {
			return _has_sn(obj) == 1;
		}
		public static bool has_level(IntPtr obj) {
			return _has_level(obj) == 1;
		}
		public static bool has_name(IntPtr obj) {
			return _has_name(obj) == 1;
		}
		/// <summary>
		/// len begins at 0 and is filled in by the native call. The wrapper allocates exactly len
		/// bytes, copies them out of native memory and decodes them as UTF-8, so the returned
		/// string is a managed copy. For example, four ASCII bytes yield a 4-character string,
		/// while one 4-byte UTF-8 character yields a string of length 2, stored as a surrogate
		/// pair.
		/// </summary>
		public static string get_name(IntPtr obj) {
			int len = 0;
			IntPtr ptr = _get_name(obj, ref len);
			byte[] buf = new byte[len];
			Marshal.Copy(ptr, buf, 0, len);
			return System.Text.Encoding.UTF8.GetString(buf);
		}public static bool has_occapution(IntPtr obj) {
			return _has_occapution(obj) == 1;
		}
		public static bool has_fight_value(IntPtr obj) {
			return _has_fight_value(obj) == 1;
		}
		public static bool has_vip_level(IntPtr obj) {
			return _has_vip_level(obj) == 1;
		}
		/// <summary>
		/// Like the other has-wrappers, it compares with 1 exactly, so 0 and any other value read
		/// as false.
		/// </summary>
		public static bool has_request_time(IntPtr obj) {
			return _has_request_time(obj) == 1;
		}
	}

}
