/*
 * Exposes a native message holding four optional integer counts (camp a, camp b, camp c and all)
 * to C# as static P/Invoke calls into libproto, each of which takes the message's native handle as
 * an IntPtr. A handle comes from Create and is released with Free. Between those two calls, fields
 * are written with the set calls, and the whole message is filled from or written to an unmanaged
 * byte buffer with Parse and Serialize. No managed state is kept, so the IntPtr is the only link
 * to the data.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;
public partial class Proto{
public class CampLimitData{
	/// <summary>
	/// Every binding names its native export through EntryPoint and uses Cdecl, so renaming a C#
	/// method does not change which symbol is loaded from libproto.
	/// </summary>
	[DllImport("libproto", EntryPoint = "create_Proto_CampLimitData", CallingConvention = CallingConvention.Cdecl) ]
	public static extern IntPtr Create();
	[DllImport("libproto", EntryPoint = "free_Proto_CampLimitData", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void Free(IntPtr obj );
	[DllImport("libproto", EntryPoint = "clear_Proto_CampLimitData", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void Clear(IntPtr obj );
	[DllImport("libproto", EntryPoint = "copyfrom_Proto_CampLimitData", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void CopyFrom(IntPtr obj, IntPtr from);
	/// <summary>
	/// Parse reads from buf, which has to point at unmanaged or pinned memory holding size bytes.
	/// Its int result is passed back from the native side unchanged, with no check in C#.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_CampLimitData_parse_from_buf", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int Parse(IntPtr obj, IntPtr buf, int size );
	[DllImport("libproto", EntryPoint = "Proto_CampLimitData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int Serialize(IntPtr obj, IntPtr buf, int size );
	[DllImport("libproto", EntryPoint = "Proto_CampLimitData_has_camp_a_count", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_camp_a_count(IntPtr obj);
	/// <summary>
	/// Only a native return of exactly 1 counts as present, so 0, 2 or -1 all yield false. The
	/// other three has_ wrappers in this class follow the same rule.
	/// </summary>
	public  static bool has_camp_a_count(IntPtr obj){
		return _has_camp_a_count(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_CampLimitData_set_camp_a_count", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_camp_a_count(IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_CampLimitData_get_camp_a_count", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int  get_camp_a_count(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_CampLimitData_has_camp_b_count", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_camp_b_count(IntPtr obj);
	public  static bool has_camp_b_count(IntPtr obj){
		return _has_camp_b_count(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_CampLimitData_set_camp_b_count", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_camp_b_count(IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_CampLimitData_get_camp_b_count", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int  get_camp_b_count(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_CampLimitData_has_camp_c_count", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_camp_c_count(IntPtr obj);
	public  static bool has_camp_c_count(IntPtr obj){
		return _has_camp_c_count(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_CampLimitData_set_camp_c_count", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_camp_c_count(IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_CampLimitData_get_camp_c_count", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int  get_camp_c_count(IntPtr obj);
	/// <summary>
	/// Each setter writes its own field independently, so nothing here keeps all_count equal to the
	/// sum of the three camp counts.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_CampLimitData_has_all_count", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_all_count(IntPtr obj);
	public  static bool has_all_count(IntPtr obj){
		return _has_all_count(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_CampLimitData_set_all_count", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_all_count(IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_CampLimitData_get_all_count", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int  get_all_count(IntPtr obj);
}
}
