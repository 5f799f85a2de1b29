/*
 * Binds the GroupRankInfo message in libproto to static C# calls over an IntPtr handle, in the
 * same way as the other Proto message classes here. Create yields the handle, and the field calls,
 * Parse, Serialize, CopyFrom, Clear and Free all take it as their first argument. Numeric fields
 * pass straight through. The two text fields, name and leader_name, work differently: setting
 * marshals a C# string into native memory, while getting returns a pointer and a length that the
 * managed wrappers copy and decode as UTF-8. The has-wrappers at the end turn native ints into
 * bools.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
	public class GroupRankInfo {
#region exported by dl
		[DllImport ("libproto", EntryPoint="create_Proto_GroupRankInfo", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		
		[DllImport ("libproto", EntryPoint="free_Proto_GroupRankInfo", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="clear_Proto_GroupRankInfo", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="copyfrom_Proto_GroupRankInfo", CallingConvention=CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		
		/// <summary>
		/// Parse and Serialize take a raw buffer address and its size, so the memory must stay
		/// fixed for the whole call and hold at least size bytes.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_has_sn", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_sn(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_set_sn", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_sn(IntPtr obj, int val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_get_sn", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_sn(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_has_name", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_name(IntPtr obj);
		
		/// <summary>
		/// The string is marshaled as a null-terminated UTF-16 wide string (LPWStr) built for this
		/// call only, and a C# null arrives on the native side as a null pointer.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_set_name", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
		
		/// <summary>
		/// Kept private because it returns raw memory plus a byte count written through len; the
		/// public get_name below turns both into a managed string.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_get_name", CallingConvention=CallingConvention.Cdecl)]
		private static extern IntPtr _get_name(IntPtr obj, ref int len);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_has_leader_name", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_leader_name(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_set_leader_name", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_leader_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_get_leader_name", CallingConvention=CallingConvention.Cdecl)]
		private static extern IntPtr _get_leader_name(IntPtr obj, ref int len);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_has_level", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_level(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_set_level", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_level(IntPtr obj, int val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_get_level", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_level(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_has_member_count", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_member_count(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_set_member_count", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_member_count(IntPtr obj, int val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_get_member_count", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_member_count(IntPtr obj);
		
		/// <summary>
		/// fightvalue, like level, member_count and camp, is a signed int, so a value above
		/// int.MaxValue cannot be stored through this setter.
		/// </summary>
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_has_fightvalue", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_fightvalue(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_set_fightvalue", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_fightvalue(IntPtr obj, int val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_get_fightvalue", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_fightvalue(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_has_camp", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_camp(IntPtr obj);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_set_camp", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_camp(IntPtr obj, int val);
		
		[DllImport ("libproto", EntryPoint="Proto_GroupRankInfo_get_camp", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_camp(IntPtr obj);
		
#endregion
		/// <summary>
		/// As in every has-wrapper here, only a native 1 counts as set; any other int reads as
		/// false.
		/// </summary>
		public static bool has_sn(IntPtr obj) {
			return _has_sn(obj) == 1;
		}
		public static bool has_name(IntPtr obj) {
			return _has_name(obj) == 1;
		}
		/// <summary>
		/// len starts at 0 and is set by the native call. Exactly len bytes are then copied into a
		/// managed array and decoded as UTF-8, so the returned string no longer refers to native
		/// memory. For example, a len of 6 can hold six ASCII letters, giving a 6-character string,
		/// or two 3-byte UTF-8 characters, giving a 2-character string.
		/// </summary>
		public static string get_name(IntPtr obj) {
			int len = 0;
			IntPtr ptr = _get_name(obj, ref len);
			byte[] buf = new byte[len];
			Marshal.Copy(ptr, buf, 0, len);
			return System.Text.Encoding.UTF8.GetString(buf);
		}public static bool has_leader_name(IntPtr obj) {
			return _has_leader_name(obj) == 1;
		}
		/// <summary>
		/// Uses the same copy-then-decode steps as get_name, applied to leader_name's pointer and
		/// byte count.
		/// </summary>
		public static string get_leader_name(IntPtr obj) {
			int len = 0;
			IntPtr ptr = _get_leader_name(obj, ref len);
			byte[] buf = new byte[len];
			Marshal.Copy(ptr, buf, 0, len);
			return System.Text.Encoding.UTF8.GetString(buf);
		}
		public static bool has_level(IntPtr obj) {
			return _has_level(obj) == 1;
		}
		public static bool has_member_count(IntPtr obj) {
			return _has_member_count(obj) == 1;
		}
		public static bool has_fightvalue(IntPtr obj) {
			return _has_fightvalue(obj) == 1;
		}
		public static bool has_camp(IntPtr obj) {
			return _has_camp(obj) == 1;
		}
	}

}
