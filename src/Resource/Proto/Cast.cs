/*
 * Binds a native cast message to C# as static libproto calls on an IntPtr handle. The message
 * holds a sub-type from the nested SubType enum, begin and success flags, integer casttime, data
 * and target_sn, and two floats, dest_x and dest_y. A handle is created with Create, filled by
 * setters or by Parse from an unmanaged buffer, read by getters or written out by Serialize, and
 * then released with Free. Bool fields cross the boundary as int, so their wrappers translate in
 * both directions, while int, float and enum fields are passed straight through.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;
public partial class Proto{
public class Cast{
	[DllImport("libproto", EntryPoint = "create_Proto_Cast", CallingConvention = CallingConvention.Cdecl) ]
	public static extern IntPtr Create();
	[DllImport("libproto", EntryPoint = "free_Proto_Cast", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void Free(IntPtr obj );
	[DllImport("libproto", EntryPoint = "clear_Proto_Cast", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void Clear(IntPtr obj );
	[DllImport("libproto", EntryPoint = "copyfrom_Proto_Cast", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void CopyFrom(IntPtr obj, IntPtr from);
	[DllImport("libproto", EntryPoint = "Proto_Cast_parse_from_buf", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int Parse(IntPtr obj, IntPtr buf, int size );
	/// <summary>
	/// Serialize hands the native side a buffer pointer and its capacity in bytes. The int result
	/// is returned as is, with no check in C#.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Cast_serialize_to_buf", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int Serialize(IntPtr obj, IntPtr buf, int size );
	/// <summary>
	/// Each has_ wrapper treats only a native 1 as present, so any other value, including nonzero
	/// ones such as 2, reads as absent.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Cast_has_type", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_type(IntPtr obj);
	public  static bool has_type(IntPtr obj){
		return _has_type(obj) == 1; }
	/// <summary>
	/// SubType marshals as its underlying int, so a value outside 1 to 5, for example a cast of 0,
	/// is still sent to the native side without any check in C#.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Cast_set_type", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_type(IntPtr obj, SubType val);
	[DllImport("libproto", EntryPoint = "Proto_Cast_get_type", CallingConvention = CallingConvention.Cdecl) ]
	public static extern SubType  get_type(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_Cast_has_begin", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_begin(IntPtr obj);
	public  static bool has_begin(IntPtr obj){
		return _has_begin(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_Cast_set_begin", CallingConvention = CallingConvention.Cdecl) ]
	extern static private void _set_begin(IntPtr obj, int val);
	/// <summary>
	/// The wrapper sends true as 1 and false as 0, so the native field only ever receives those two
	/// values from here.
	/// </summary>
	public  static void set_begin(IntPtr obj, bool val){
		_set_begin(obj, val ? 1 : 0); }
	[DllImport("libproto", EntryPoint = "Proto_Cast_get_begin", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _get_begin(IntPtr obj);
	/// <summary>
	/// Reading is stricter than writing: a stored 1 gives true, and any other value, not only 0,
	/// gives false. set_begin(obj, true) followed by get_begin(obj) therefore returns true.
	/// </summary>
	public  static bool get_begin(IntPtr obj){
		 return _get_begin(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_Cast_has_success", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_success(IntPtr obj);
	public  static bool has_success(IntPtr obj){
		return _has_success(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_Cast_set_success", CallingConvention = CallingConvention.Cdecl) ]
	extern static private void _set_success(IntPtr obj, int val);
	/// <summary>
	/// Mirrors set_begin, sending true as 1 and false as 0. get_success below reads back true only
	/// for a stored 1.
	/// </summary>
	public  static void set_success(IntPtr obj, bool val){
		_set_success(obj, val ? 1 : 0); }
	[DllImport("libproto", EntryPoint = "Proto_Cast_get_success", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _get_success(IntPtr obj);
	public  static bool get_success(IntPtr obj){
		 return _get_success(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_Cast_has_casttime", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_casttime(IntPtr obj);
	public  static bool has_casttime(IntPtr obj){
		return _has_casttime(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_Cast_set_casttime", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_casttime(IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_Cast_get_casttime", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int  get_casttime(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_Cast_has_data", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_data(IntPtr obj);
	public  static bool has_data(IntPtr obj){
		return _has_data(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_Cast_set_data", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_data(IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_Cast_get_data", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int  get_data(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_Cast_has_target_sn", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_target_sn(IntPtr obj);
	public  static bool has_target_sn(IntPtr obj){
		return _has_target_sn(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_Cast_set_target_sn", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_target_sn(IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_Cast_get_target_sn", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int  get_target_sn(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_Cast_has_dest_x", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_dest_x(IntPtr obj);
	public  static bool has_dest_x(IntPtr obj){
		return _has_dest_x(obj) == 1; }
	/// <summary>
	/// dest_x and dest_y are separate optional floats, so has_dest_x says nothing about dest_y.
	/// Check both before using the two values together.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Cast_set_dest_x", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_dest_x(IntPtr obj, float val);
	[DllImport("libproto", EntryPoint = "Proto_Cast_get_dest_x", CallingConvention = CallingConvention.Cdecl) ]
	public static extern float  get_dest_x(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_Cast_has_dest_y", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_dest_y(IntPtr obj);
	public  static bool has_dest_y(IntPtr obj){
		return _has_dest_y(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_Cast_set_dest_y", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_dest_y(IntPtr obj, float val);
	[DllImport("libproto", EntryPoint = "Proto_Cast_get_dest_y", CallingConvention = CallingConvention.Cdecl) ]
	public static extern float  get_dest_y(IntPtr obj);
/// <summary>
/// The values start at 1, so default(SubType), which is 0, matches no named member.
/// </summary>
public enum SubType {
	Skill = 1,
	UseItem = 2,
	OpenBox = 3,
	BreakTrap = 4,
	ToySkill = 5,
	}
}
}
